using UnityEngine;

/// <summary>
/// Charm flying left at 0.12 per frame; movement and lifetime pause while the game has ended.
/// </summary>
public class ohuda1 : MonoBehaviour {
	private float timer = 0;	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(playerscript1.die==0&&playerscript1.clear==0){
			transform.position += new Vector3(-0.12f,0f,0f);
		timer += Time.deltaTime;
		if (timer >= 6.0f) {
			Destroy (gameObject);
			}}
	}
}
