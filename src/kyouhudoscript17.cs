using UnityEngine;

/// <summary>
/// Same pattern for fear level 17: shown at counter 17, removed from 18.
/// </summary>
public class kyouhudoscript17 : MonoBehaviour {
	private float shown=0;//作動管理

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==17){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=18){
			Destroy (gameObject);}
	}
}
