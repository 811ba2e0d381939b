using UnityEngine;

public class edbgm : MonoBehaviour {
	private float timer;
	public GameObject bgm;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		// Starts the credits music 2 s in by spawning bgm.
		if (timer >= 2f) {
			if (bgm) {
				Instantiate (bgm, transform.position, transform.rotation);
				
			}
			Destroy (gameObject);
		}
	}
}
