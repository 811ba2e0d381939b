/*
 * Drives the stance form of the player. Arrow keys move it within bounds and turn it through the
 * shared playerscript1 facing flags, and z swaps it for nagetto. A hit, or the shared die or clear
 * flag, replaces it with a dead or win object.
 */
using UnityEngine;

public class kamae : MonoBehaviour {

	public GameObject nagetto;
	public GameObject dead,dead2,win;
	public static float kamae1;
	public float migi;
	// Use this for initialization
	void Start () {
		kamae1=1;
	}
	/// <summary>
	/// An enemy hit spawns dead and a light hit spawns dead2; both set die and camerastop before
	/// removing this object.
	/// </summary>
	void OnCollisionEnter(Collision other){
		if (other.gameObject.tag == "enemy") {
			playerscript1.die = 1;
			camerascript.camerastop=1;
			if (dead) {
				Instantiate (dead, transform.position, transform.rotation);
			}
			Destroy (gameObject);
			enabled = false;
		}
		if (other.gameObject.tag == "light") {
			playerscript1.die = 1;
			camerascript.camerastop=1;
			if (dead2) {
				Instantiate (dead2, transform.position, transform.rotation);
			}
			Destroy (gameObject);
			enabled = false;
		}
	}
	// Update is called once per frame
	void Update () {
		// die is checked before clear, so a frame with both set shows dead, not win.
		if(playerscript1.die==1){
			if (dead) {
				Instantiate (dead, transform.position, transform.rotation);
			}
			Destroy (gameObject);
			return;
		}

		if(playerscript1.clear==1){
			camerascript.camerastop=1;
			if (win) {
				Instantiate (win, transform.position, transform.rotation);
			}
			Destroy (gameObject);
			return;
		}
		// At x exactly 0 both tests pass and the second one runs last, leaving hidarihazi at 0.
		if (transform.position.x <= 0) {
			playerscript1.hidarihazi=1;
		}
		if (transform.position.x >= 0) {
			playerscript1.hidarihazi=0;
		}
		if(Input.GetKeyDown("z")){
				kamae1=0;
			camerascript.camerastop=1;
			if (nagetto) {
				Instantiate (nagetto, transform.position, transform.rotation);
			}
			Destroy (gameObject);
	}
		// The limit is checked before each step, so y can pass it by one 0.08 step, e.g. 4.6 goes
		// to 4.68.
		if (transform.position.y <= 4.6f) {//duppitu上
			if (Input.GetKey (KeyCode.UpArrow)) {
				transform.position += new Vector3 (0f, 0.08f, 0f);
			}
		}
		if (transform.position.y >= -1.5f) {//duppitu下
			if (Input.GetKey (KeyCode.DownArrow)) {
				transform.position += new Vector3 (0f, -0.08f, 0f);
			}
		}
				if (transform.position.x <= migi) {//duppitu右
					if (Input.GetKey (KeyCode.RightArrow)) {
						// Pressing right while facing left clears hidari, turns 180 degrees and
						// sets migi, so the move below runs in the same frame; with both flags at
						// 0 no move happens.
						if(playerscript1.hidari>=1){
						playerscript1.hidari=0;
						if(playerscript1.migi<=0){
						transform.Rotate (new Vector3(0f,-180f,0f)); 
							playerscript1.migi=1;
						}
					}
					if(playerscript1.migi>=1){
					transform.position += new Vector3 (0.1f, 0f, 0f);
				}
					}
				}
				if (transform.position.x >= -9f) {//duppitu左
					if (Input.GetKey (KeyCode.LeftArrow)) {
						if(playerscript1.migi>=1){
							playerscript1.migi=0;
							if(playerscript1.hidari<=0){
								transform.Rotate (new Vector3(0f,180f,0f)); 
								playerscript1.hidari=1;
							}
						}
						if(playerscript1.hidari>=1){
						transform.position += new Vector3 (-0.1f, 0f, 0f);
					}
				}
				}
	}
}
