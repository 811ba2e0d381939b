/*
 * Waits 1.5 s after the clear or die flag becomes 1, then spawns the matching clear or gameover
 * prefab and removes itself.
 */
using UnityEngine;

public class clerorover : MonoBehaviour {
	private float timer;
	public GameObject gameover;
	public GameObject clear;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
				if (playerscript1.clear == 1f) {
						timer += Time.deltaTime;
						if (timer >= 1.5f) {
								// The this. prefix picks the field, not the class that is also
								// named clear.
								if (this.clear) {
										Instantiate (this.clear, transform.position, transform.rotation);
										
								}
								Destroy (gameObject);
						}

				}
		if (playerscript1.die == 1f) {
			timer += Time.deltaTime;
			if (timer >= 1.5f) {
				if(this.gameover){
					Instantiate(this.gameover, transform.position, transform.rotation);
					
				}
				Destroy(gameObject);
			}
			
		}
	}
}
