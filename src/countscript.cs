using UnityEngine;

public class countscript : MonoBehaviour {
	private float timer;
	public GameObject tugi;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Counts only while the stage is live, so a pending step never fires after death or clear.
		if (playerscript1.die == 0f && playerscript1.clear == 0f) {
						timer += Time.deltaTime;

						if (timer >= 1f) {
								if (tugi) {
										Instantiate (tugi, transform.position, transform.rotation);
										
								}
								Destroy (gameObject);
						}
		}
	}
}
