using UnityEngine;

/// <summary>
/// Same pattern for fear level 2: shown at counter 2, removed from 3.
/// </summary>
public class kyouhudoscript2 : MonoBehaviour {

	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==2){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=3){
			Destroy (gameObject);}
	}
}
