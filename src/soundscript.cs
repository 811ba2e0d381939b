using UnityEngine;

/// <summary>
/// A sound object that is removed when it touches an enemy.
/// </summary>
public class soundscript : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.gameObject.tag == "enemy")
        {
            Destroy(gameObject);

        }
    }}
