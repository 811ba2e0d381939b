/*
 * Moves by hayasa every frame and, after 0.7 s, replaces itself with aruki. If
 * kyouhudoscript.kyouhudo reaches 12 while the static v2 is still 0, it replaces itself with ver2
 * instead and sets v2 to 1. From then on, no instance takes that branch while v2 stays 1. It also
 * reacts to the player's clear or die flags with damage2. A hit from a sound-tagged object removes
 * it and adds kyouhu to kyouhudo, while touching tubo or oku sets the player's die flag.
 */
using UnityEngine;

public class tyugakusei1 : MonoBehaviour
{
    private float timer;
    public float kyouhu;
    public float hayasa;
    public GameObject aruki;
    public GameObject damage;
    public GameObject damage2;
    public GameObject nice;


    public GameObject ver2;
    public static float v2;








    // Start is called before the first frame update
    void Start()
    {

    }



    // Update is called once per frame
    void Update()
    {

        timer += Time.deltaTime;

        // The step runs before any check, so even on the frame the object is replaced it has
        // already moved.
        transform.position += new Vector3(hayasa, 0, 0);



        if (v2 == 0)
        {
            if (kyouhudoscript.kyouhudo >= 12)
            {

                if (ver2)
                {

                    Instantiate(ver2, transform.position, transform.rotation);
                }
                Destroy(gameObject);
                v2 = 1;
                return;

            }

        }




        // This branch returns, so the clear and die checks below are reached only during the first
        // 0.7 s.
        if (timer >= 0.7f)
        {

            if (aruki)
            {

                Instantiate(aruki, transform.position, transform.rotation);

            }
            Destroy(gameObject);
            return;

        }

        if (playerscript1.clear == 1)
        {
            if (damage2)
            {

                Instantiate(damage2, transform.position, transform.rotation);

            }
            Destroy(gameObject);
          

        }

        if (playerscript1.die == 1)
        {
            if (damage2)
            {

                Instantiate(damage2, transform.position, transform.rotation);

            }
            Destroy(gameObject);
          
        }


    }







    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "sound")
        {
            // Destroy is deferred, so the spawns and the kyouhudo increase below still run this
            // frame.
            Destroy(gameObject);
            enabled = false;
            if (nice)
            {

                Instantiate(nice, transform.position, transform.rotation);

            }
            if (damage)
            {

                Instantiate(damage, transform.position, transform.rotation);

            }



            kyouhudoscript.kyouhudo += kyouhu;

        }

        if (other.gameObject.tag == "tubo")
        {

            // This object is not removed here. playerscript1 and yaburi read die in their own
            // Update and handle the death.
            playerscript1.die = 1;
            camerascript.camerastop = 1;
        }
        if (other.gameObject.tag == "oku")
        {

            playerscript1.die = 1;
            camerascript.camerastop = 1;
        }



    }
}
