/*
 * While playerscript1.clear is 1, writes 1 under the cleardata key and saves PlayerPrefs every
 * frame. save reads this key back into save1.
 */
using UnityEngine;

public class stageclear : MonoBehaviour
    {

   
            public static float tyugakuseiclear;
            public static string CLEARDATA = "cleardata";
  
   
    

    void Start()
    {
PlayerPrefs.GetFloat(CLEARDATA);
      


    }
   

    // Update is called once per frame
    void Update()
    {

        if(playerscript1.clear == 1)
        {
            tyugakuseiclear=1;
            PlayerPrefs.SetFloat(CLEARDATA,tyugakuseiclear);
            PlayerPrefs.Save();

        }
        
    }
}
