/*
 * Flies an object toward negative z in a per-frame arc that leans right or left by a coin flip,
 * then swaps it for it2 once z reaches -8.5.
 */
using UnityEngine;

public class ittobi : MonoBehaviour {
	public GameObject it2;//エリアのイット
	private float roll;
	// Use this for initialization
	void Start () {
		// The integer overload excludes 2, so roll is 0 or 1, and 1 takes the right-leaning
		// branch.
		roll=Random.Range(0,2);
	}
	
	// Update is called once per frame
	void Update () {
		if (roll >= 0.5f) {
			transform.Rotate (new Vector3 (0, 0, -2f));
			if (transform.position.z > -8.5f) {
				transform.position += new Vector3 (Random.Range (0.2f, 0.5f), 0.1f, -0.5f);
			}
		}
		if (roll < 0.5f) {
			transform.Rotate (new Vector3 (0, 0, 2f));
			if (transform.position.z > -8.5f) {
				transform.position += new Vector3 (Random.Range (-0.1f, -0.2f), 0.1f, -0.5f);
			}
		}
		if (transform.position.z <= -8.5f) {
			if (it2) {
				Instantiate (it2, transform.position, transform.rotation);
			}
			Destroy (gameObject);
		}
	}
}
