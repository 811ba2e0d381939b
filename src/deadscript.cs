/*
 * Removes the player object with a matching prefab: enemy contact spawns dead, light contact
 * spawns dead2, and a clear flag of 1 spawns win and stops the camera.
 */
using UnityEngine;

public class deadscript : MonoBehaviour {
	public GameObject dead;
	public GameObject dead2;
	public GameObject win;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(playerscript1.die == 1f){
			if(dead){
				Instantiate(dead, transform.position, transform.rotation);
			}
			Destroy(gameObject);
		}
			if(playerscript1.clear == 1f){
				camerascript.camerastop = 1f;
			if(win){
				Instantiate(win, transform.position, transform.rotation);
			}
			Destroy(gameObject);
			
		}
	}
	/// <summary>
	/// Collisions set die and camerastop themselves, so the objects that poll die react from their
	/// next Update.
	/// </summary>
	void OnCollisionEnter (Collision other){
		if(other.gameObject.tag == "enemy"){
			playerscript1.die = 1f;
			camerascript.camerastop = 1f;
			if(dead){
				Instantiate(dead, transform.position, transform.rotation);
			}
			Destroy(gameObject);
			enabled = false;
		}
		if(other.gameObject.tag == "light"){
			playerscript1.die = 1f;
			camerascript.camerastop = 1f;
			if(dead2){
				Instantiate(dead2, transform.position, transform.rotation);
			}
			Destroy(gameObject);
			enabled = false;
		}
	}
}
