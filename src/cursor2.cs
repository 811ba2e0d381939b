/*
 * Moves a three-slot menu cursor for enter2, with 2 at the top, 1 in the middle and 0 at the
 * bottom, only while enter2.save is 0.
 */
using UnityEngine;

public class cursor2 : MonoBehaviour {
	/// <summary>
	/// Starts at 2, the top slot.
	/// </summary>
	public static float cursor02 = 2f;
	private float timer = 0f;
	private float ready;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (enter2.save == 0f) {

						if (cursor02 == 0f) {
								transform.position = new Vector3 (-3.55f, -4.3f, 0f);
								if (Input.GetKeyDown ("up")) {
										GetComponent<AudioSource>().Play();
										cursor02 += 1f;
					
								}
				
						}
						if (cursor02 == 2f) {
								transform.position = new Vector3 (-3.55f, 3.3f, 0f);
								if (Input.GetKeyDown ("down")) {
										GetComponent<AudioSource>().Play();
										cursor02 -= 1f;
					
								}
				
						}
						 // This is checked after slots 0 and 2, so a press that lands here is seen
						 // in the same frame; the ready wait keeps that press from moving the
						 // cursor again.
						 if (cursor02 == 1f) {
								transform.position = new Vector3 (-3.55f, -0.25f, 0f);
								timer += Time.deltaTime;
								// At 60 fps about six frames pass before ready becomes 1; leaving
								// the slot clears timer and ready for the next visit.
								if (timer >= 0.1f) {
										ready = 1f;
								}
								
			
								if (ready == 1f) {
										
										if (Input.GetKeyDown ("down")) {
										GetComponent<AudioSource>().Play();
												cursor02 -= 1f;
												ready = 0f;
												timer = 0f;
										}
										
										if (Input.GetKeyDown ("up")) {
										GetComponent<AudioSource>().Play();
												cursor02 += 1f;
												ready = 0f;
												timer = 0f;
										}
								}
						}
		
				}


	}
}
