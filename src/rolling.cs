using UnityEngine;

/// <summary>
/// Spins its object 2 degrees per frame, so the speed depends on frame rate.
/// </summary>
public class rolling : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

        transform.Rotate(new Vector3(0, 0, -2));
    }
}
