using UnityEngine;

/// <summary>
/// One-shot delayed spawn that keeps its object alive. The spawned flag stops it from repeating.
/// </summary>
public class spawner3 : MonoBehaviour
{
    private float timer;
    public GameObject nannka;
    public float kannkaku;
    private float spawned;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {


        timer += Time.deltaTime;

        if (spawned == 0 && timer >= kannkaku)
        {
            if (nannka)
            {
                Instantiate(nannka, transform.position, transform.rotation);
            }

            spawned = 1;

        }

    }
}
