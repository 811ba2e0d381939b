/*
 * Moves a menu cursor over up to five slots, 5, 4, 3, 1 and 0 from top to bottom, which enter3
 * maps to scenes. The save flags set how many slots can be reached: two while save1 is 0, and
 * slots 4, 3 and 1 are added as save1, save2 and save3 become 1. The step sizes in each block skip
 * the slots that are not offered. The middle slots share one 0.1 s timer and one ready flag, so a
 * press that lands on them is not acted on again at once.
 */
using UnityEngine;

public class cursor3 : MonoBehaviour {
	/// <summary>
	/// This is static and starts at 5, the top slot; enter3 reads it when z is pressed.
	/// </summary>
	public static float cursor03 = 5f;
	private float timer = 0f;
	private float ready;



	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Only the top and bottom slots: up from 0 adds 5, and down from 5 subtracts 5.
		if (save.save1 == 0f) {
						if (cursor03 == 0f) {
								transform.position = new Vector3 (-3.55f, -3.5f, 0f);
								if (Input.GetKeyDown ("up")) {
										GetComponent<AudioSource>().Play();
										cursor03 += 5f;
					
								}
				
						}
						if (cursor03 == 5f) {
								transform.position = new Vector3 (-3.55f, 5.08f, 0f);
								if (Input.GetKeyDown ("down")) {
										GetComponent<AudioSource>().Play();
										cursor03 -= 5f;
					
								}
				
						}
				}
				// Three slots, 5, 4 and 0: up from 0 adds 4 to land on 4, and down from 4
				// subtracts 4 to go straight to 0.
				if (save.save2 == 0f && save.save1 == 1f) {
						if (cursor03 == 0f) {
								transform.position = new Vector3 (-3.55f, -3.5f, 0f);
								if (Input.GetKeyDown ("up")) {
										GetComponent<AudioSource>().Play();
										cursor03 += 4f;
					
								}
				
						}
						if (cursor03 == 5f) {
								transform.position = new Vector3 (-3.55f, 5.08f, 0f);
								if (Input.GetKeyDown ("down")) {
										GetComponent<AudioSource>().Play();
										cursor03 -= 1f;
					
								}
				
						}
			// Every exit resets timer and ready, so the wait starts over on arrival; a press of
			// down that moves 5 to 4 is therefore not carried on from 4 to 0 in the same frame.
			if (cursor03 == 4f) {
				transform.position = new Vector3 (-3.55f, 3.35f, 0f);
				timer += Time.deltaTime;
				if (timer >= 0.1f) {
					ready = 1f;
				}
				
				
				if (ready == 1f) {
					
					if (Input.GetKeyDown ("down")) {
						GetComponent<AudioSource>().Play();
						cursor03 -= 4f;
						ready = 0f;
						timer = 0f;
					}
					
					if (Input.GetKeyDown ("up")) {
						GetComponent<AudioSource>().Play();
						cursor03 += 1f;
						ready = 0f;
						timer = 0f;
					}
				}
			}
				}
		// Four slots, 5, 4, 3 and 0: up from 0 adds 3, and down from 3 subtracts 3.
		if (save.save3 == 0f && save.save2 == 1f && save.save1 == 1f) {
			if (cursor03 == 0f) {
				transform.position = new Vector3 (-3.55f, -3.5f, 0f);
				if (Input.GetKeyDown ("up")) {
					GetComponent<AudioSource>().Play();
					cursor03 += 3f;
					
				}
				
			}
			if (cursor03 == 5f) {
				transform.position = new Vector3 (-3.55f, 5.08f, 0f);
				if (Input.GetKeyDown ("down")) {
					GetComponent<AudioSource>().Play();
					cursor03 -= 1f;
					
				}
				
			}
			if (cursor03 == 4f) {
				transform.position = new Vector3 (-3.55f, 3.35f, 0f);
				timer += Time.deltaTime;
				if (timer >= 0.1f) {
					ready = 1f;
				}
				
				
				if (ready == 1f) {
					
					if (Input.GetKeyDown ("down")) {
						GetComponent<AudioSource>().Play();
						cursor03 -= 1f;
						ready = 0f;
						timer = 0f;
					}
					
					if (Input.GetKeyDown ("up")) {
						GetComponent<AudioSource>().Play();
						cursor03 += 1f;
						ready = 0f;
						timer = 0f;
					}
				}
			}
			// This is checked after slot 4, so a move from 4 down to 3 reaches this branch in the
			// same frame, where the reset ready blocks a second move.
			if (cursor03 == 3f) {
				transform.position = new Vector3 (-3.55f, 1.48f, 0f);
				timer += Time.deltaTime;
				if (timer >= 0.1f) {
					ready = 1f;
				}
				
				
				if (ready == 1f) {
					
					if (Input.GetKeyDown ("down")) {
						GetComponent<AudioSource>().Play();
						cursor03 -= 3f;
						ready = 0f;
						timer = 0f;
					}
					
					if (Input.GetKeyDown ("up")) {
						GetComponent<AudioSource>().Play();
						cursor03 += 1f;
						ready = 0f;
						timer = 0f;
					}
				}
			}
		}
		// All five slots: up from 0 goes to 1, up from 1 adds 2 to reach 3, and down from 3
		// subtracts 2 to go back to 1.
		if (save.save3 == 1f && save.save2 == 1f && save.save1 == 1f) {
			if (cursor03 == 0f) {
				transform.position = new Vector3 (-3.55f, -3.5f, 0f);
				if (Input.GetKeyDown ("up")) {
					GetComponent<AudioSource>().Play();
					cursor03 += 1f;
					
				}
				
			}
			if (cursor03 == 5f) {
				transform.position = new Vector3 (-3.55f, 5.08f, 0f);
				if (Input.GetKeyDown ("down")) {
					GetComponent<AudioSource>().Play();
					cursor03 -= 1f;
					
				}
				
			}
			if (cursor03 == 4f) {
				transform.position = new Vector3 (-3.55f, 3.35f, 0f);
				timer += Time.deltaTime;
				if (timer >= 0.1f) {
					ready = 1f;
				}
				
				
				if (ready == 1f) {
					
					if (Input.GetKeyDown ("down")) {
						GetComponent<AudioSource>().Play();
						cursor03 -= 1f;
						ready = 0f;
						timer = 0f;
					}
					
					if (Input.GetKeyDown ("up")) {
						GetComponent<AudioSource>().Play();
						cursor03 += 1f;
						ready = 0f;
						timer = 0f;
					}
				}
			}
			if (cursor03 == 3f) {
				transform.position = new Vector3 (-3.55f, 1.48f, 0f);
				timer += Time.deltaTime;
				if (timer >= 0.1f) {
					ready = 1f;
				}
				
				
				if (ready == 1f) {
					
					if (Input.GetKeyDown ("down")) {
						GetComponent<AudioSource>().Play();
						cursor03 -= 2f;
						ready = 0f;
						timer = 0f;
					}
					
					if (Input.GetKeyDown ("up")) {
						GetComponent<AudioSource>().Play();
						cursor03 += 1f;
						ready = 0f;
						timer = 0f;
					}
				}
			}
			// Slot 1 is offered only in this block, and enter3 sends it to the ed1 scene.
			if (cursor03 == 1f) {
				transform.position = new Vector3 (-3.55f, -1.8f, 0f);
				timer += Time.deltaTime;
				if (timer >= 0.1f) {
					ready = 1f;
				}
				
				
				if (ready == 1f) {
					
					if (Input.GetKeyDown ("down")) {
						GetComponent<AudioSource>().Play();
						cursor03 -= 1f;
						ready = 0f;
						timer = 0f;
					}
					
					if (Input.GetKeyDown ("up")) {
						GetComponent<AudioSource>().Play();
						cursor03 += 2f;
						ready = 0f;
						timer = 0f;
					}
				}
			}

		}

	}
}
