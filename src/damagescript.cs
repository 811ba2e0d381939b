/*
 * Turns an object away and back on two timers, then replaces it with a prefab once the second wait
 * ends. A sound hit adds kyouhu to kyouhudoscript.kyouhudo, pauses the timers and slides the
 * object by kyori per frame for 0.5 s, which lengthens the current wait. Death or clear swaps it
 * for damage2.
 */
using UnityEngine;

public class damagescript : MonoBehaviour {
		private float timer;
		/// <summary>
		/// This is static, so all instances share one facing value; Start sets it to 0.
		/// </summary>
		public static float hurimuki;
	public GameObject tyugakusei;
	public GameObject tyugakusei2;
	public GameObject good;
	public GameObject damage2;
	public float kankaku;
	public float kankaku2;
	public float zure;
	public float kyouhu;
	public float kyori;
	/// <summary>
	/// While machi is 1 the facing timers stop, and the slide chosen by rensa runs.
	/// </summary>
	private float machi = 0f;
	private float rensa = 0f;
	private float timer2 = 0f;


	// Use this for initialization
	void Start () {
				hurimuki = 0f;

	}
	
	// Update is called once per frame
	void Update () {
			if(playerscript1.die == 1f){
				if(damage2){
					Instantiate(damage2, transform.position, transform.rotation);
					
				}
				Destroy(gameObject);
			}
			if(playerscript1.clear == 1f){
			if(damage2){
					Instantiate(damage2, transform.position, transform.rotation);
					
				}
				Destroy(gameObject);
			}
			if (playerscript1.clear == 0f && playerscript1.die == 0f) {
				if (hurimuki == 0f) {
						if (machi == 0f) {
								timer += Time.deltaTime;
								if (timer >= kankaku) {
										transform.position -= new Vector3 (zure, 0, 0);
										transform.Rotate (new Vector3 (0f, -180f, 0f));
										hurimuki = 1f;
										timer = 0f;
								}
						}

				} else if (hurimuki == 1f && machi == 0f) {
						timer += Time.deltaTime;
						// The shift and the turn are undone before spawning, so the new prefab
						// appears at the starting position and rotation.
						if (timer >= kankaku2) {
								transform.position += new Vector3 (zure, 0, 0);
								transform.Rotate (new Vector3 (0f, -180f, 0f));
								if (tyugakusei1.v2 == 0f) {
										if (tyugakusei) {
												Instantiate (tyugakusei, transform.position, transform.rotation);
						
										}
								}
								if (tyugakusei1.v2 == 1f) {
										if (tyugakusei2) {
												Instantiate (tyugakusei2, transform.position, transform.rotation);
						
										}
								}
								hurimuki = 0f;
								Destroy (gameObject);
						}

				}
				if (rensa == 1f) {
					timer2 += Time.deltaTime;
					transform.position -= new Vector3 (kyori, 0, 0);
					if (timer2 >= 0.5f) {
						rensa = 0f;
						machi = 0f;
						timer2 = 0f;
						// Subtracting from timer pushes the next turn back. For example, with
						// kankaku at 3, a hit at timer 1 resumes at -1.2, so the turn comes 4.2 s
						// later.
						timer -= 2.2f;
					}
				}

				if (rensa == 2f) {
					timer2 += Time.deltaTime;
					transform.position += new Vector3 (kyori, 0, 0);
					if (timer2 >= 0.5f) {
						rensa = 0f;
						machi = 0f;
						timer2 = 0f;
						timer -= 1.2f;
					}
				}
			}
		
	
	}
	void OnCollisionEnter (Collision other)
	{
			if (other.gameObject.tag == "sound" && playerscript1.die == 0f) {
				if (good) {
					Instantiate (good, transform.position, transform.rotation);
					
				}
				kyouhudoscript.kyouhudo += kyouhu;
				if(hurimuki == 0f){
					rensa = 1f;
					machi = 1f;
				}
				if(hurimuki == 1f){
					rensa = 2f;
					machi = 1f;
				}
			}

			if (other.gameObject.tag == "tubo") {
					playerscript1.die = 1f;
					camerascript.camerastop = 1f;
			}
	}
}
