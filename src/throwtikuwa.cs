using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Thrown object. Its direction is fixed at spawn from the player's facing.
/// </summary>
public class throwtikuwa : MonoBehaviour
{
    private float yuu;
    private float sa;
    private float hit;
    // Start is called before the first frame update
    void Start()
    {
        // Starts 2 units above the spawn point.
        transform.position += new Vector3(0, 2, 0);

        if (playerscript1.migi == 1)
        {
            yuu = 1;
        }

        if (playerscript1.hidari == 1)
        {
            sa = 1;
        }

    }

    // Update is called once per frame
    void Update()
    {
        // Flight freezes when the player dies and after impact, when hit = 1.
        if (playerscript1.die == 0)
        {
            if (hit == 0)
            {
                if (yuu == 1)
                {
                    // Moves 0.4 sideways and drops 0.3 each frame.
                    transform.position += new Vector3(0.4f, -0.3f, 0);
                }
                if (sa == 1)
                {
                    transform.position -= new Vector3(0.4f, 0.3f, 0);
                }
            }

        }



    }
    private void OnCollisionEnter(Collision other)
    {
        // Hitting either stage or enemy loads scene bakuhatuoti.
        if (other.gameObject.tag == "stage")
        {
            hit = 1;

            SceneManager.LoadScene("bakuhatuoti");
        }

        if (other.gameObject.tag == "enemy")
        {
            hit = 1;

            SceneManager.LoadScene("bakuhatuoti");
        }
    }}
