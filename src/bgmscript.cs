using UnityEngine;

public class bgmscript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Removes the music as soon as the stage is lost or cleared.
		if (playerscript1.die == 1f) {
			Destroy (gameObject);
		}
		if (playerscript1.clear == 1f) {
			Destroy(gameObject);
		}
	}
}
