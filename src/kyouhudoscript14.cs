using UnityEngine;

/// <summary>
/// Same pattern for fear level 14: shown at counter 14, removed from 15.
/// </summary>
public class kyouhudoscript14 : MonoBehaviour {
	private float shown=0;//作動管理

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==14){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=15){
			Destroy (gameObject);}
	}
}
