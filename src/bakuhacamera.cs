/*
 * Shakes the object up and down and slides it back along z, then parks it at (0, 0, -10); three
 * timers fed by frame time drive the phases.
 */
using UnityEngine;

public class bakuhacamera : MonoBehaviour {

	private float timer = 0f;
	private float timer2 = 0f;
	private float timer3 = 0f;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
		timer3 += Time.deltaTime;
		if (timer3 >= 2f) {
			timer2 += Time.deltaTime;
		}
		timer += Time.deltaTime;
		// After the 2 s delay, timer2 cycles every 0.1 s: the object goes up between 0.02 and 0.05
		// s and down after that.
		if (timer2 >= 0.02f && timer2 <= 0.05f) {
			transform.position = new Vector3 (transform.position.x, Random.Range (0.5f, 2f), transform.position.z);
		}
		if (timer2 > 0.05f) {
			transform.position = new Vector3 (transform.position.x, Random.Range (-0.5f, -2f), transform.position.z);
		}
		if (timer2 >= 0.1f) {
			timer2 = 0f;
		}

		if (timer <= 4.5f) {
			transform.position += new Vector3 (0, 0, -0.15f);
		}
		if (timer >= 5f) {
			transform.position = new Vector3 (0, 0, -10);
		}
	}
}
