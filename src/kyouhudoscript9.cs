using UnityEngine;

/// <summary>
/// Same pattern for fear level 9: shown at counter 9, removed from 10.
/// </summary>
public class kyouhudoscript9 : MonoBehaviour {
	private float shown=0;//作動管理
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==9){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=10){
			Destroy (gameObject);}
	}
}
