/*
 * Rises diagonally, 0.1 up and 0.1 toward the player's facing per frame, for the first 0.05 s. It
 * then spawns konagona in its place and destroys itself. Both steps wait while playerscript1.die
 * is 1.
 */
using UnityEngine;

public class tuboware : MonoBehaviour
{
    public GameObject konagona;
    private float timer;
    private float yuu;
    private float sa;
    void Start()
    {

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
        timer += Time.deltaTime;




        if (playerscript1.die == 0)
        {
            // At 60 fps this covers about three frames. Without a facing flag set, it just waits.
            if (timer <= 0.05f)
            {
                if (yuu == 1)
                {
                    transform.position += new Vector3(0.1f, 0.1f, 0);

                }

                if (sa == 1)
                {
                    transform.position += new Vector3(-0.1f, 0.1f, 0);

                }
            }

            // Because timer keeps counting while die is 1, the swap happens on the first frame
            // after die returns to 0.
            if (timer > 0.05f)
            {
                if (konagona)
                {

                    Instantiate(konagona, transform.position, transform.rotation);

                }
                Destroy(gameObject);
            }
        }




    }
}
