using UnityEngine;

/// <summary>
/// Same pattern for stage 14: shown at counter 14, removed from 15.
/// </summary>
public class kyouhudoscript14 : MonoBehaviour {
	private float a=0;//作動管理

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(a==0){if(kyouhudoscript.kyouhudo==14){
				transform.position += new Vector3(0f, 0f, -30f);
				a=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=15){
			Destroy (gameObject);}
	}
}
