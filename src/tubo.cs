using UnityEngine;

/// <summary>
/// Disappears when it touches a catch object.
/// </summary>
public class tubo : MonoBehaviour
{
    void Start()
    {

    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "catch")
        {
            Destroy(gameObject);

        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
