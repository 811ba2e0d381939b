/*
 * A popup that starts 1.6 above its spawn point, rises fast for half a second, then slowly, and is
 * removed after 1 second.
 */
using UnityEngine;

public class nicegood : MonoBehaviour {

	private float timer = 0;
	// Use this for initialization
	void Start () {
		transform.position += new Vector3(0f,1.6f,0f);
		// When hurimuki is 1, it turns 180 degrees about y.
		if(damagescript.hurimuki==1){
			transform.Rotate (new Vector3(0f,-180f,0f));
		}
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		if (timer <= 0.5f) {
			transform.position+=new Vector3(0f,0.06f,0f);
		}
		if (timer > 0.5f) {
			transform.position+=new Vector3(0f,0.01f,0f);
		}
		if (timer >= 1.0f) {
			Destroy (gameObject);
		}
	}
}
