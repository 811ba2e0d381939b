/*
 * Drifts toward the facing the player had when it spawned, then destroys itself after 2 s. Every
 * step, including the timed destroy, is skipped while playerscript1.die is 1.
 */
using UnityEngine;

public class tubokonagona : MonoBehaviour
{
    private float timer;
    private float yuu;
    private float sa;

    // Start is called before the first frame update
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
            // This check sits inside the die test. If the player is dead the object is not
            // removed, though timer keeps growing.
            if (timer >= 2)
            {
                Destroy(gameObject);
            }

            if (yuu == 1)
            {
                // For the first 0.02 s it moves 0.1 sideways and 0.01 up per frame, then half
                // that. At 60 fps the first frame's timer is about 0.017, so only one fast step
                // happens.
                if (timer <= 0.02f)
                {

                    transform.position += new Vector3(0.1f, 0.01f, 0);

                }

                if (timer > 0.02f)
                {


                    transform.position += new Vector3(0.05f, 0.005f, 0);
                }




            }
            if (sa == 1)
            {
                if (timer <= 0.02f)
                {

                    transform.position += new Vector3(-0.1f, 0.01f, 0);

                }

                if (timer > 0.02f)
                {


                    transform.position += new Vector3(-0.05f, 0.005f, 0);
                }
            }

        }

    }
}
