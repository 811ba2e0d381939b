/*
 * Drives a short-lived player form. A collision with a tagged object swaps it for the matching
 * prefab and lets the camera move again, while enemy or light contact marks death instead. Each
 * frame it also reacts to the global die and clear flags. Once 0.2 s have passed while hand is 1,
 * it turns back into the player prefab.
 */
using UnityEngine;

public class catchscript : MonoBehaviour {
	
	public GameObject player;
	public GameObject kamae;
	public GameObject tikuwa;
	public GameObject huku;
	public GameObject timeryuurei;
	/// <summary>
	/// This is static, so all instances and other scripts share one value; clear and gameover reset
	/// it to 0.
	/// </summary>
	public static float hand;
	private float timer;
	public GameObject dead;
	public GameObject dead2;
	public GameObject win;


	void Start ()
	{

	}

	void OnCollisionEnter (Collision other){
		if(other.gameObject.tag == "tubo"){
			camerascript.camerastop = 0f;
			if(kamae){
				// The += moves this transform up 0.6 before spawning, so the new object appears
				// 0.6 above where the contact happened.
				Instantiate(kamae, transform.position += new Vector3(0f, 0.6f, 0f), transform.rotation);

			}
			Destroy(gameObject);
			// Destroy is carried out later, so the remaining tag checks in this call still run;
			// disabling keeps Update from acting in the meantime.
			enabled = false;

		}
		if(other.gameObject.tag == "timer"){
			camerascript.camerastop = 0f;
			if(timeryuurei){
				Instantiate(timeryuurei, transform.position += new Vector3(0f, 0.6f, 0f), transform.rotation);
				
			}
			Destroy(gameObject);
			enabled = false;
			
		}
		if(other.gameObject.tag == "huku"){
			camerascript.camerastop = 0f;
			if(huku){
				Instantiate(huku, transform.position += new Vector3(0f, 0.6f, 0f), transform.rotation);
				
			}
			Destroy(gameObject);
			enabled = false;
			
		}
		if(other.gameObject.tag == "tikuwa"){
			camerascript.camerastop = 0f;
			if(tikuwa){
				Instantiate(tikuwa, transform.position += new Vector3(0f, 0.6f, 0f), transform.rotation);
				
			}
			Destroy(gameObject);
			enabled = false;
			
		}
		if(other.gameObject.tag == "tuta"){
			Destroy(gameObject);
			enabled = false;
			
		}
		
		// Both fatal tags set die and stop the camera, and the scripts that poll die react on
		// their next Update.
		if(other.gameObject.tag == "enemy"){
			playerscript1.die = 1f;
			camerascript.camerastop = 1f;
					if (dead) {
							Instantiate (dead, transform.position, transform.rotation);
					}
			Destroy(gameObject);
			enabled = false;
		}
		if(other.gameObject.tag == "light"){
			playerscript1.die = 1f;
			camerascript.camerastop = 1f;
			if (dead2) {
				Instantiate(dead2, transform.position, transform.rotation);
			}
			Destroy(gameObject);
			enabled = false;
		}
	}
	
	
	
	
	
	
	void Update ()
	{
		// Another object may have set die; this copy spawns its own dead prefab and returns so
		// that the clear and timer branches are skipped.
		if(playerscript1.die == 1f){
			if (dead) {
				Instantiate (dead, transform.position, transform.rotation);
			}
			Destroy(gameObject);
			return;
		}
		if(playerscript1.clear == 1f){
			camerascript.camerastop = 1f;
			if(win){
				Instantiate(win, transform.position, transform.rotation);
			}
			Destroy(gameObject);
			return;
		}
		timer += Time.deltaTime;
		if (timer >= 0.2f && hand == 1f) {
			if(player){
				Instantiate(player, transform.position, transform.rotation);
				
			}
			Destroy(gameObject);
		}
	}
}
