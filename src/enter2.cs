/*
 * Loads a scene when z is pressed, chosen by cursor2's slot: 2 goes to sentaku, 1 to sousa1 and 0
 * to taitolu, each with a sound.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class enter2 : MonoBehaviour {
	/// <summary>
	/// This static gate is shared with cursor2, and both ignore input unless it is 0.
	/// </summary>
	public static float save = 0f;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (save == 0f) {
						if (cursor2.cursor02 == 2f && Input.GetKeyDown ("z")) {
								GetComponent<AudioSource> ().Play ();
								SceneManager.LoadScene ("sentaku");
						}
						if (cursor2.cursor02 == 1f && Input.GetKeyDown ("z")) {
								GetComponent<AudioSource> ().Play ();
								SceneManager.LoadScene ("sousa1");
						}
						if (cursor2.cursor02 == 0f && Input.GetKeyDown ("z")) {
								GetComponent<AudioSource> ().Play ();
								SceneManager.LoadScene ("taitolu");
						}
				}
	



	}
}
