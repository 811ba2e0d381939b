/*
 * Waits kannkaku seconds, spawns nannka once at its own position and rotation, then destroys
 * itself, so each instance fires exactly once.
 */
using UnityEngine;

public class spawner2 : MonoBehaviour
{
    private float timer;
    public GameObject nannka;
    public float kannkaku;





    void Start()
    {


    }

    // Update is called once per frame
    void Update()
    {


        timer += Time.deltaTime;

        if (timer >= kannkaku)
        {

            if (nannka)
            {

                Instantiate(nannka, transform.position, transform.rotation);

            }

            Destroy(gameObject);

        }

    }
}
