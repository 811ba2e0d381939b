using UnityEngine;

/// <summary>
/// On catch contact it turns into tutayuurei.
/// </summary>
public class tuta : MonoBehaviour
{
    public GameObject tutayuurei;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "catch")
        {
            if (tutayuurei)
            {
                Instantiate(tutayuurei, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }

    }
}
