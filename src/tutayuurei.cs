using UnityEngine;

/// <summary>
/// Any z press turns this into hikitigiri, with no range check.
/// </summary>
public class tutayuurei : MonoBehaviour
{
    
    public GameObject hikitigiri;
    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown("z"))
        {
            if (hikitigiri)
            {
                Instantiate(hikitigiri, transform.position, transform.rotation);

            }
            Destroy(gameObject);


        }
    }
}
