/*
 * Every kannkaku seconds, spawns nannka and subtracts heri from kaisuu. It destroys itself once
 * kaisuu is 0 or less. Example: kaisuu 3 and heri 1 give three spawns.
 */
using UnityEngine;

public class spawner : MonoBehaviour
{

    public GameObject nannka;
    public float kaisuu;
    public float heri;
    private float timer;
    public float kannkaku;
    void Start()
    {

    }

    void Update()
    {
        timer += Time.deltaTime;

        if (timer >= kannkaku)
        {
            if (0 < kaisuu)
            {
                if (nannka)
                {

                    Instantiate(nannka, transform.position, transform.rotation);

                }
                kaisuu -= heri;
            }

            timer = 0;

        }
        // Checked every frame, so a kaisuu of 0 or less destroys the spawner before it spawns
        // anything.
        if (0 >= kaisuu)
        {
            Destroy(gameObject);
        }
    }
}
