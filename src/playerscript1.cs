/*
 * Drives the player object: it counts time from spawn, holds still through a four-second wait on
 * the very first run, then moves with the arrow keys inside fixed bounds and turns to face left or
 * right. Its static fields carry state that other scripts read and write: die and clear make it
 * replace itself with a death or win object, migi and hidari record the facing that thrown objects
 * copy, and hidarihazi, hidarihazi2 and migicame record x thresholds. Pressing z swaps it for the
 * take object and sets catchscript.hand to 1. A later instance that finds hand at 1 clears it.
 */
using UnityEngine;

public class playerscript1 : MonoBehaviour
{
    /// <summary>
    /// Starts at 1, so the first player faces right. Being static, the facing carries over to every
    /// later instance.
    /// </summary>
    public static float migi=1f;
    /// <summary>
    /// Becomes 1 after the first four-second wait and is never reset here, so later instances skip
    /// the wait and take input from their first frame.
    /// </summary>
    public static float ready;
    public static float hidari;
    public GameObject take;
    private float timer;
    private float start;
    public static float die;
    public static float hidarihazi;
    public static float hidarihazi2;

    public GameObject dead;
    public GameObject dead2;
    public GameObject win;
    public static float migicame;
    public static float clear;
    /// <summary>
    /// Right x limit. A right step is allowed only while x is at most gennkai, so x can end up to
    /// 0.15 past it.
    /// </summary>
    public float gennkai;




    void Start()
    {

        // Stays 1 until the first-run wait ends or a returning instance clears catchscript.hand.
        camerascript.camerastop = 1;


        if (ready == 0)
        {

            start = 1;

        }

    }
    /// <summary>
    /// The enemy and light tags both set the static die flag and stop the camera. They differ only
    /// in which death object is spawned.
    /// </summary>
    private void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "enemy")
        {
            die = 1;
            camerascript.camerastop = 1;
            if (dead)
            {

                Instantiate(dead, transform.position, transform.rotation);

            }
            // Destroy takes effect at the end of the frame. Disabling the component keeps Update
            // from running in the meantime.
            Destroy(gameObject);
            enabled = false;

        }

        if (other.gameObject.tag == "light")
        {
            die = 1;
            camerascript.camerastop = 1;

            if (dead2)
            {

                Instantiate(dead2, transform.position, transform.rotation);

            }

            Destroy(gameObject);
            enabled = false;
        }




    }
    void Update()
    {
        // die is static and other scripts also set it, for example tyugakusei1 on tubo or oku
        // hits, so the player polls it every frame rather than relying only on its own collisions.
        if (die == 1)
        {
            camerascript.camerastop = 1;
            if (dead)
            {

                Instantiate(dead, transform.position, transform.rotation);

            }
            Destroy(gameObject);
            return;

        }

        if (clear == 1)
        {
            camerascript.camerastop = 1;
            if (win)
            {

                Instantiate(win, transform.position, transform.rotation);

            }
            Destroy(gameObject);
            return;

        }
        // hidarihazi2 turns on below -0.1 but turns off only at 0 or above. For x between -0.1 and
        // 0 it keeps its last value: coming from -0.2 to -0.05 it stays 1.
        if (transform.position.x < 0){ 
            hidarihazi = 1;
        }
        if (transform.position.x >= 0)
        {
            hidarihazi = 0;
        }
        if (transform.position.x < 121)
        {
            migicame = 0;
        }
        // migicame is 1 from x = 121 upward and 0 below it, recomputed every frame.
        if (transform.position.x >= 121)
        {
            migicame = 1;
        }
        if (transform.position.x < -0.1f)
        {
            hidarihazi2 = 1;
        }
        if (transform.position.x >= 0)
        {
            hidarihazi2 = 0;
        }
        timer += Time.deltaTime;

        // Only on the first run (ready 0): after 4 s, control opens and ready latches to 1.
        if (ready == 0 && timer >= 4)
        {

            camerascript.camerastop = 0;
            ready = 1;
            start = 0;


        }


        if (start == 0)
        {



            // The 0.1 s delay means a new instance waits a few frames before it clears hand and
            // sets camerastop back to 0.
            if (catchscript.hand == 1 && timer >= 0.1f)
            {

                camerascript.camerastop = 0;
                catchscript.hand = 0;




            }

            if (catchscript.hand == 0)
            {

                // The take object is spawned where the player stands, and this instance is
                // destroyed. Control resumes only through a new instance that sees hand at 1.
                if (Input.GetKeyDown("z"))
                {
                    catchscript.hand = 1;
                    camerascript.camerastop = 1;

                    if (take)
                    {

                        Instantiate(take, transform.position, transform.rotation);

                    }
                    Destroy(gameObject);

                }


                // Bounds are checked before the 0.12-per-frame step, so y can reach 4.72 at the
                // top and -2.22 at the bottom.
                if (transform.position.y <= 4.6f && Input.GetKey("up"))
                {
                    transform.position += new Vector3(0, 0.12f, 0);
                }

                if (transform.position.y >= -2.1f && Input.GetKey("down"))
                {
                    transform.position += new Vector3(0, -0.12f, 0);
                }

                // The first right press after facing left clears hidari, rotates back and sets
                // migi. The 0.15 step then runs in the same frame, because migi is now 1. migi and
                // hidari are never both 1 after a turn.
                if (transform.position.x <= gennkai && Input.GetKey("right"))
                {

                    if (hidari >= 1)
                    {
                        hidari = 0;
                        if (migi <= 0)
                        {
                            transform.Rotate(new Vector3(0, -180, 0));
                            migi = 1;
                        }
                    }
                    if (migi >= 1)
                    {
                        transform.position += new Vector3(0.15f, 0, 0);



                    }

                }

                // Mirror of the right-hand case. The left limit -9 is checked before the step, so
                // x can reach -9.15.
                if (transform.position.x >= -9 && Input.GetKey("left"))
                {


                    if (migi >= 1)
                    {
                        migi = 0;
                        if (hidari <= 0)
                        {
                            transform.Rotate(new Vector3(0, 180, 0));
                            hidari = 1;
                        }
                    }

                    if (hidari >= 1)
                    {
                        transform.position += new Vector3(-0.15f, 0, 0);



                    }
                }




            }
        }


    }
}
