/*
 * A later throw step: after 0.2 seconds it clears camerastop and spawns the player prefab in its
 * place. It handles hits, die and clear the same way as the first step.
 */
using UnityEngine;

public class nage2 : MonoBehaviour {
	private float timer=0;
	public GameObject player;//プレイヤー
	public GameObject dead,dead2,win;
	// Use this for initialization
	void Start () {
	}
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
		// die is checked before clear, so dead is spawned when both are set.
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
		timer += Time.deltaTime;
		if (timer >= 0.2f) {
			// This is the only place in these scripts that sets camerastop back to 0, letting the
			// camera move again.
			camerascript.camerastop=0;
			if (player) {
				Instantiate (player, transform.position, transform.rotation);
			}
			Destroy (gameObject);
			}
	}
}
