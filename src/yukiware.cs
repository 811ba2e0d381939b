using UnityEngine;

/// <summary>
/// Shard that sinks slowly for 7 s, faster until 8 s, then 1 unit per frame, and is removed at 12
/// s.
/// </summary>
public class yukiware : MonoBehaviour
{
    private float timer;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        timer += Time.deltaTime;


        if (timer <= 7)
        {
            transform.position += new Vector3(0, -0.0005f, 0);
        }

        if (timer > 7 && timer <= 8)
        {
            transform.position += new Vector3(0, -0.02f, 0);
        }


        if (timer > 8)
        {
            transform.position += new Vector3(0, -1f, 0);
        }

        if(timer>=12)
        {
            Destroy(gameObject);
        }





    }
}
