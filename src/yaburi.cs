/*
 * Placeholder that, after 0.5 s, sets camerastop to 0, spawns player in its place and destroys
 * itself. It handles die, clear, and enemy or light collisions the same way playerscript1 does,
 * replacing itself with dead, win or dead2.
 */
using UnityEngine;

public class yaburi : MonoBehaviour
{

    private float timer;
    public GameObject player;
    public GameObject dead;
    public GameObject dead2;
    public GameObject win;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {


        // Unlike the clear case, this branch leaves camerastop unchanged.
        if (playerscript1.die == 1)
        {
            if (dead)
            {

                Instantiate(dead, transform.position, transform.rotation);

            }
            Destroy(gameObject);
            return;


        }

        if (playerscript1.clear == 1)
        {
            camerascript.camerastop = 1;
            if (win)
            {

                Instantiate(win, transform.position, transform.rotation);

            }
            Destroy(gameObject);
            return;

        }


        // The timer advances only on frames where neither flag is set. The returns above stop it
        // once either is 1.
        timer += Time.deltaTime;
        if (timer >= 0.5f)
        {
            camerascript.camerastop = 0;


            if (player)
            {

                Instantiate(player, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }
    }
    /// <summary>
    /// Setting the static die flag lets other scripts, such as throwtubo, react to this death as
    /// well.
    /// </summary>
    private void OnCollisionEnter(Collision other)
    {

        if (other.gameObject.tag == "enemy")
        {
            playerscript1.die = 1;
            camerascript.camerastop = 1;
            if (dead)
            {

                Instantiate(dead, transform.position, transform.rotation);

            }
            Destroy(gameObject);
            enabled = false;

        }

        if (other.gameObject.tag == "light")
        {
            playerscript1.die = 1;
            camerascript.camerastop = 1;

            if (dead2)
            {

                Instantiate(dead2, transform.position, transform.rotation);

            }

            Destroy(gameObject);
            enabled = false;
        }
    }
}
