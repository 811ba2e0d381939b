using UnityEngine;

/// <summary>
/// Falls 0.1 per frame and stops at y = -3.7.
/// </summary>
public class timer2 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (transform.position.y > -3.7f)
        {
            transform.position += new Vector3(0, -0.1f, 0);
        }
    }
}
