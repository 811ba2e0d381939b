/*
 * Copies the three stored stage clear flags from PlayerPrefs into static fields in Start and again
 * every frame. A key never saved reads as 0.
 */
using UnityEngine;

public class save : MonoBehaviour
{
    public static float save2;
    public static float save1;
    public static float save3;
    void Start()
    {

save1=PlayerPrefs.GetFloat(stageclear.CLEARDATA);
save2=PlayerPrefs.GetFloat(stageclear2.CLEARDATA2);
save3=PlayerPrefs.GetFloat(stageclear3.CLEARDATA3);




    }

    // Update is called once per frame
    void Update()
    {
        save1=PlayerPrefs.GetFloat(stageclear.CLEARDATA);
        save2=PlayerPrefs.GetFloat(stageclear2.CLEARDATA2);
        save3=PlayerPrefs.GetFloat(stageclear3.CLEARDATA3);
    }
}
