using UnityEngine;

/// <summary>
/// Same pattern for fear level 8: shown at counter 8, removed from 9.
/// </summary>
public class kyouhudoscript8 : MonoBehaviour {
	private float shown=0;//作動管理
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==8){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=9){
			Destroy (gameObject);}
	}
}
