using UnityEngine;

/// <summary>
/// Same pattern for fear level 10: shown at counter 10, removed from 11.
/// </summary>
public class kyouhudoscript10 : MonoBehaviour {
	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==10){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=11){
			Destroy (gameObject);}
	}
}
