using UnityEngine;
using UnityEngine.SceneManagement;

public class enter : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Z on entry 1 opens the menu; Z on entry 0 quits.
		if(cursor1.cursor == 1f && Input.GetKeyDown ("z")){
			GetComponent<AudioSource>().Play();
			SceneManager.LoadScene ("menu");
		}
		if(cursor1.cursor == 0f && Input.GetKeyDown ("z")){
			GetComponent<AudioSource>().Play();
			Application.Quit ();
		}



	
	}
}
