/*
 * While playerscript1.clear is 1, writes 1 under cleardata2 and saves every frame. save reads it
 * into save2.
 */
using UnityEngine;

public class stageclear2 : MonoBehaviour
{

            public static float yukiclear;
    
           public static string CLEARDATA2 = "cleardata2";
    


    void Start()
    {
PlayerPrefs.GetFloat(CLEARDATA2);

    }

    // Update is called once per frame
    void Update()
    {

        if(playerscript1.clear == 1)
        {
           yukiclear=1;
            PlayerPrefs.SetFloat(CLEARDATA2,yukiclear);
            PlayerPrefs.Save();

        }
        
    }
}
