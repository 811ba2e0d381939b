using UnityEngine;

/// <summary>
/// Removes itself after 1 second.
/// </summary>
public class timer3 : MonoBehaviour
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
        if (timer >= 1)
        {

            Destroy(gameObject);

        }

    }
}
