using UnityEngine;

/// <summary>
/// Moves up and toward the camera from one second on, spawns BGM once at that moment, and removes
/// itself at three seconds.
/// </summary>
public class goscript : MonoBehaviour {

	private float timer = 0;
	public GameObject BGM;
	private float nasi;

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		if (timer > 1.0f) {
			transform.position+=new Vector3(0f,0.01f,-0.1f);
			// nasi starts at 0, so this spawns BGM exactly once even though the outer branch runs
			// every frame after one second.
			if(nasi==0){
				if (BGM) {
					Instantiate (BGM, transform.position, transform.rotation);
				}
			nasi=1.0f;
			}
		}
		// Checked after the spawn, so a frame that crosses both thresholds still spawns before the
		// object is destroyed.
		if (timer >= 3.0f) {
			Destroy (gameObject);
		}
	}
}
