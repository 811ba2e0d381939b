using UnityEngine;

/// <summary>
/// Same pattern for fear level 3: shown at counter 3, removed from 4.
/// </summary>
public class kyouhudoscript3 : MonoBehaviour {

	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==3){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=4){
			Destroy (gameObject);}
	}
}
