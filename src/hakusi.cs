using UnityEngine;

/// <summary>
/// Short-lived effect that removes itself after half a second.
/// </summary>
public class hakusi : MonoBehaviour {

	private float timer = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		// Uses >= so a frame landing exactly on 0.5 seconds already destroys it.
		if (timer >= 0.5f) {
			Destroy (gameObject);
		}
	}
}
