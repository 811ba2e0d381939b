using UnityEngine;

/// <summary>
/// Same pattern for fear level 16: shown at counter 16, removed from 17.
/// </summary>
public class kyouhudoscript16 : MonoBehaviour {
	private float shown=0;//作動管理

	// Use this for initialization
	void Start () {
		}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==16){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=17){
			Destroy (gameObject);}
	}
}
