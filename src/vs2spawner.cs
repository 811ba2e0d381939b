using UnityEngine;

/// <summary>
/// Stage 2 selector. It sits at z = 22 until stage 1 is cleared, then at z = -1.
/// </summary>
public class vs2spawner : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       // It reads save.save1, which save fills in its Start, so save must start first.
       if(save.save1==1)
       {
        transform.position=new Vector3(-2.21f,3.71f,-1);
       }

        if(save.save1==0)
       {
        transform.position=new Vector3(-2.21f,3.71f,22);
       }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
