using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Stage intro card that loads scene vs2 after 2 seconds.
/// </summary>
public class stage2 : MonoBehaviour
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
        if (timer >= 2)
        {
            SceneManager.LoadScene("vs2");
        }
    }
}
