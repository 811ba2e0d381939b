/*
 * Replaces itself according to sousaback.sousaban. For each value from 1 to 7 it moves to a fixed
 * position, spawns the matching prefab from s2 to s8 there, and destroys itself. For a value of 0,
 * or any other value, nothing happens and the object stays.
 */
using UnityEngine;

public class sousa : MonoBehaviour
{
    public GameObject s2;

    public GameObject s3;
    public GameObject s4;
    public GameObject s5;
    public GameObject s6;
    public GameObject s7;
    public GameObject s8;
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Each value has its own branch. Only one can match in a frame, so at most one prefab is
        // spawned per frame.
        if (sousaback.sousaban == 1)
        {
            // The position is set before Instantiate, so the new object appears at this fixed spot
            // with this object's rotation, not at the old location.
            transform.position = new Vector3(-9.09f, 5.8f, -1);
            if (s2)
            {
                Instantiate(s2, transform.position, transform.rotation);
            }
            // Destroy is deferred to the end of the frame, so the remaining checks still run. They
            // are separate values, though, so none of them fires.
            Destroy(gameObject);

        }

        if (sousaback.sousaban == 2)
        {
            transform.position = new Vector3(-9.3f, 5.9f, -1);
            if (s3)
            {

                Instantiate(s3, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }

        if (sousaback.sousaban == 3)
        {


            transform.position = new Vector3(-8.5f, 5.52f, -1);


            if (s4)
            {
                Instantiate(s4, transform.position, transform.rotation);
            }
            Destroy(gameObject);

        }

        if (sousaback.sousaban == 4)
        {
            transform.position = new Vector3(-7.75f, 5.51f, -1);
            if (s5)
            {

                Instantiate(s5, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }
        if (sousaback.sousaban == 5)
        {
            transform.position = new Vector3(-7.81f, 5.87f, -1);
            if (s6)
            {

                Instantiate(s6, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }
        if (sousaback.sousaban == 6)
        {
            transform.position = new Vector3(-8.46f, 5.83f, -1);
            if (s7)
            {

                Instantiate(s7, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }

        if (sousaback.sousaban == 7)
        {

            transform.position = new Vector3(-7.74f, 5.91f, -1);
            if (s8)
            {

                Instantiate(s8, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }




    }
}
