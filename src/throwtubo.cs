/*
 * Thrown object that starts 3 units above its spawn point. Each frame it moves 0.3 down and 0.3
 * toward the player's facing until it touches a stage-tagged object, then spawns ware and destroys
 * itself. Motion pauses while playerscript1.die is 1.
 */
using UnityEngine;

public class throwtubo : MonoBehaviour
{
    private float yuu;
    private float sa;
    public GameObject ware;
    // Start is called before the first frame update
    void Start()
    {
        transform.position += new Vector3(0, 3, 0);

        // Facing is copied once here, so later turns by the player don't bend the throw. If
        // neither migi nor hidari is 1, both flags stay 0 and the object never moves.
        if (playerscript1.migi == 1)
        {
            yuu = 1;

        }

        if (playerscript1.hidari == 1)
        {
            sa = 1;
        }

    }

    // Update is called once per frame
    void Update()
    {

        if (playerscript1.die == 0)
        {
            if (yuu == 1)
            {
                transform.position += new Vector3(0.3f, -0.3f, 0);

            }
            if (sa == 1)
            {
                transform.position -= new Vector3(0.3f, 0.3f, 0);
            }

        }
    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "stage")
        {

            if (ware)
            {
                Instantiate(ware, transform.position, transform.rotation);

            }
            Destroy(gameObject);
        }

    }
}
