using UnityEngine;

/// <summary>
/// Stage 3 selector, unlocked when save.save2 is 1.
/// </summary>
public class vs3 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        if(save.save2==1)
       {
        transform.position=new Vector3(-2.21f,1.99f,-1);
       }

        if(save.save2==0)
       {
        transform.position=new Vector3(-2.21f,1.99f,22);
       }

    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
