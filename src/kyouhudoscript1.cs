using UnityEngine;

/// <summary>
/// Scene piece for fear level 1: pushed 30 units toward the camera when the counter is exactly 1,
/// removed from 2 on.
/// </summary>
public class kyouhudoscript1 : MonoBehaviour {
	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// shown keeps the push to a single time while the counter stays at 1.
		if(shown==0){if(kyouhudoscript.kyouhudo==1){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		// If the counter jumps past 1 before this runs, the piece is removed without ever being
		// shown.
		if(kyouhudoscript.kyouhudo>=2){
			Destroy (gameObject);}
	}
}
