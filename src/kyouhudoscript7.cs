using UnityEngine;

/// <summary>
/// Same pattern for fear level 7: shown at counter 7, removed from 8.
/// </summary>
public class kyouhudoscript7 : MonoBehaviour {
	private float shown=0;//作動管理

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==7){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=8){
			Destroy (gameObject);}
	}
}
