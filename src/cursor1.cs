/*
 * Moves a two-slot menu cursor: 1 is the upper slot and 0 the lower, switched by the up and down
 * keys with a sound.
 */
using UnityEngine;

public class cursor1 : MonoBehaviour {
	/// <summary>
	/// This is static and read by enter to choose the action when z is pressed.
	/// </summary>
	public static float cursor = 1f;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (cursor == 0f) {
			transform.position = new Vector3(-2.44f, -3.27f, 0f);
			if(Input.GetKeyDown ("up")){
				GetComponent<AudioSource>().Play();
				cursor = 1f;
				
			}
			
		}
		if (cursor == 1f) {
			transform.position = new Vector3(-2.44f, -1.25f, 0f);
			if(Input.GetKeyDown ("down")){
				GetComponent<AudioSource>().Play();
				cursor = 0f;
				
			}
			
		}





	
	}
}
