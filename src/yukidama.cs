/*
 * Moves 0.5 toward negative z and 0.13 up each frame, with a random x drift picked each frame.
 * Once z is -8.5 or less, it spawns yukiware and destroys itself. Starting from z = 0, that takes
 * 17 frames.
 */
using UnityEngine;

public class yukidama : MonoBehaviour
{

    public GameObject yukiware;
    private float roll;
    void Start()
    {
        // The integer overload of Random.Range excludes the maximum, so roll is 0 or 1. The 0.5
        // tests below split those two cases.
        roll = Random.Range(0,2);
    }

    // Update is called once per frame
    void Update()
    {

        if (roll >= 0.5f)
        {
            if (transform.position.z > -8.5f)
            {
                // With roll 1 the drift is between 0.2 and 0.5 to the right. The other branch
                // drifts 0.1 to 0.2 to the left.
                transform.position += new Vector3(Random.Range(0.2f, 0.5f), 0.13f, -0.5f);
            }
        }
        if (roll < 0.5f)
        {
            if (transform.position.z > -8.5f)
            {
                transform.position += new Vector3(Random.Range(-0.1f, -0.2f), 0.13f, -0.5f);
            }
        }




        if (transform.position.z <= -8.5f)
        {

            if (yukiware)
            {

                Instantiate(yukiware, transform.position, transform.rotation);

            }

            Destroy(gameObject);

        }


    }
}
