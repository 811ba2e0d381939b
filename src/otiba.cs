using UnityEngine;

/// <summary>
/// Falling leaf: drops 0.02 per frame and is removed after three seconds, even after death or
/// clear.
/// </summary>
public class otiba : MonoBehaviour {
	private float timer = 0;	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
			transform.position += new Vector3(0f,-0.02f,0f);
			if (timer >= 3.0f) {
				Destroy (gameObject);
			}
	}
}
