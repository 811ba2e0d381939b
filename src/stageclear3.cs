/*
 * While playerscript1.clear is 1, writes 1 under cleardata3 and saves every frame. save reads it
 * into save3.
 */
using UnityEngine;

public class stageclear3 : MonoBehaviour
{
     public static float mikoclear;
    public static string CLEARDATA3 = "cleardata3";

    void Start()
    {
        PlayerPrefs.GetFloat(CLEARDATA3);


    }

    // Update is called once per frame
    void Update()
    {

        if (playerscript1.clear == 1)
        {
            mikoclear = 1;
            PlayerPrefs.SetFloat(CLEARDATA3, mikoclear);
            PlayerPrefs.Save();

        }

    }
}
