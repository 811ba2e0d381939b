using UnityEngine;

/// <summary>
/// Shifts two units left on start, then after half a second swaps itself for the player prefab at
/// the same pose.
/// </summary>
public class hikitigiriscript : MonoBehaviour {
	private float timer=0f;
	public GameObject player;
	// Use this for initialization
	void Start () {
		transform.position+=new Vector3(-2f,0f,0f);
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		if (timer >= 0.5f) {
			// Turns the copy to face left when playerscript1.hidari is 1, before the player is
			// instantiated, so the new player gets this rotation.
			if(playerscript1.hidari==1){
				transform.Rotate (new Vector3(0f,-180f,0f));
			}
			if (player) {
				Instantiate (player, transform.position, transform.rotation);
			}
			// Destroyed even when player is unassigned, so a missing prefab leaves no player
			// behind.
			Destroy (gameObject);
		}
	}
}
