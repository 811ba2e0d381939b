using UnityEngine;

/// <summary>
/// Spins and rises up and to the left; pauses like the other charms.
/// </summary>
public class ohuda3 : MonoBehaviour {
	private float timer = 0;	
	// Use this for initialization
	void Start () {
		}
	
	// Update is called once per frame
	void Update () {
		if(playerscript1.die==0&&playerscript1.clear==0){
				transform.Rotate (new Vector3 (0, 0, 10.0f));
			transform.position += new Vector3(-0.05f,0.1f,0f);
		timer += Time.deltaTime;
		if (timer >= 6.0f) {
			Destroy (gameObject);
			}}
	}
}
