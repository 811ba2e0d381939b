using UnityEngine;

/// <summary>
/// Placed 3 up and 1 unit ahead of the player, turned to face left when needed, then falls.
/// </summary>
public class timer1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {

        transform.position += new Vector3(0, 3, 0);

        if (playerscript1.migi == 1)
        {
            transform.position += new Vector3(1, 0, 0);
        }

        if (playerscript1.hidari == 1)
        {
            transform.Rotate(new Vector3(0, -180, 0));
            transform.position += new Vector3(-1, 0, 0);

        }
    }
    // Update is called once per frame
    void Update()
    {
        // Drops 0.1 per frame until y is no longer above -3.7, then stays.
        if (transform.position.y > -3.7f)
        {
            transform.position += new Vector3(0, -0.1f, 0);
        }

    }
}
