using UnityEngine;

/// <summary>
/// Same pattern for fear level 13: shown at counter 13, removed from 14.
/// </summary>
public class kyouhudoscript13 : MonoBehaviour {
	private float shown=0;//作動管理

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==13){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=14){
			Destroy (gameObject);}
	}
}
