/*
 * Loads the scene for cursor3's slot when z is pressed: 5, 4 and 3 go to the three nowloading
 * scenes, 1 to ed1, and 0 back to menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class enter3 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Values are compared exactly; no move in cursor3 lands on 2, so 2 has no branch.
		if(cursor3.cursor03 == 5f && Input.GetKeyDown ("z")){
			GetComponent<AudioSource>().Play();
			SceneManager.LoadScene ("nowloading");
		}

		if(cursor3.cursor03 == 4f && Input.GetKeyDown ("z")){
			GetComponent<AudioSource>().Play();
			SceneManager.LoadScene ("nowloading2");
		}
		
		if(cursor3.cursor03 == 3f && Input.GetKeyDown ("z")){
			GetComponent<AudioSource>().Play();
			SceneManager.LoadScene ("nowloading3");
		}

		if(cursor3.cursor03 == 1f && Input.GetKeyDown ("z")){
			GetComponent<AudioSource>().Play();
			SceneManager.LoadScene ("ed1");
		}
		if(cursor3.cursor03 == 0f && Input.GetKeyDown ("z")){
			GetComponent<AudioSource>().Play();
			SceneManager.LoadScene ("menu");
		}


		
		
		
	}
}
