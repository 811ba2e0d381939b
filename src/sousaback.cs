/*
 * Steps the static page counter sousaban with z and returns to the menu scene with x or once the
 * counter reaches 8. After each z press, input is ignored for 0.2 s through pressed and timer. The
 * counter is reset to 0 before each menu load.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class sousaback : MonoBehaviour
{
    public static float sousaban;
    private float timer;
    private float pressed;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (pressed == 0)
        {
            if (Input.GetKeyDown("x"))
            {
                sousaban = 0;
                GetComponent<AudioSource>().Play();
                SceneManager.LoadScene("menu");

            }

            if (Input.GetKeyDown("z"))
            {
                GetComponent<AudioSource>().Play();
                // sousaban goes up by exactly one per accepted press, so seven presses walk sousa
                // through s2 to s8 and the eighth triggers the return below.
                sousaban++;
                pressed = 1;
            }
        }

        // The debounce keeps a held or repeated z from skipping pages. timer is cleared so the
        // next press waits a full 0.2 s.
        if (pressed == 1)
        {

            timer += Time.deltaTime;
            if (timer >= 0.2f)
            {
                pressed = 0;
                timer = 0;
            }


        }




        if (sousaban == 8)
        {
            sousaban = 0;
            GetComponent<AudioSource>().Play();
            SceneManager.LoadScene("menu");
        }

    }
}
