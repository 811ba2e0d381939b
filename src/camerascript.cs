/*
 * Scrolls the camera with the arrow keys while camerastop is 0, by 0.15 per frame, or by 0.1 when
 * kamae.kamae1 is 1; playerscript1 flags can block either direction.
 */
using UnityEngine;

public class camerascript : MonoBehaviour {
	public static float camerastop;
	public float hidari;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
					 if (camerastop == 0f) {
				if (playerscript1.die == 1f) {
						// This frame still scrolls, because the check above already passed; from
						// the next frame the camera holds until another script writes 0 back.
						camerastop = 1f;
				}
			if (kamae.kamae1 == 0f) { 
				if (playerscript1.hidarihazi == 0f) {
					// Rightward moves stop once x passes the Inspector value hidari, and leftward
					// moves stop below 0; a step can overshoot either bound by up to one step.
					if (this.transform.position.x <= hidari && Input.GetKey ("right")) {
						transform.position += new Vector3 (0.15f, 0, 0);
					}
				}
					if (playerscript1.migicame == 0f) {
						if (this.transform.position.x >= 0f && Input.GetKey ("left")) {
							transform.position += new Vector3 (-0.15f, 0, 0);
				
						}
					}
				}


			if (kamae.kamae1 == 1f) {
				if (playerscript1.hidarihazi == 0f) {
					if (this.transform.position.x <= hidari && Input.GetKey ("right")) {
						transform.position += new Vector3 (0.1f, 0, 0);
	
					}
				}
				if (playerscript1.migicame == 0f) {
					if (transform.position.x >= 0f && Input.GetKey ("left")) {
						transform.position += new Vector3 (-0.1f, 0, 0);
						}
				}
			}
				
		}
	}
}
