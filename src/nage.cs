/*
 * A short-lived throw step: it spawns tubo on start and swaps itself for nagego 0.1 seconds later.
 * A hit, or the shared die or clear flag, can replace it with dead, dead2 or win first.
 */
using UnityEngine;

public class nage : MonoBehaviour {

	private float timer=0;
	public GameObject tubo,nagego,dead,dead2,win;//投げ球、発生しながら移動、死亡
	// Use this for initialization
	void Start () {
		if (tubo) {
			Instantiate(tubo,transform.position,transform.rotation);}
	}
	/// <summary>
	/// Both tags set die and camerastop; only the spawned object differs, dead for enemy and dead2
	/// for light.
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
		// The early returns keep the timer from running, so nagego is never spawned once die or
		// clear is set.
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
		if (timer >= 0.1f) {
			if (nagego) {
				Instantiate(nagego,transform.position,transform.rotation);
			}
				Destroy (gameObject);
				}
	}
}
