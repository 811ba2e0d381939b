using UnityEngine;
using UnityEngine.SceneManagement;

public class edback : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// X returns from the credits to the menu.
		if (Input.GetKeyDown ("x")) {
			GetComponent<AudioSource>().Play();
			SceneManager.LoadScene ("menu");
		}
	}
}
