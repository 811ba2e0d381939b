using UnityEngine;

/// <summary>
/// Same pattern for fear level 20: shown at counter 20, removed from 21.
/// </summary>
public class kyouhudoscript20 : MonoBehaviour {
	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==20){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=21){
			Destroy (gameObject);}
	}
}
