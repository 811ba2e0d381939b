using UnityEngine;

/// <summary>
/// Same pattern for fear level 12: shown at counter 12, removed from 13.
/// </summary>
public class kyouhudoscript12 : MonoBehaviour {
	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==12){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=13){
			Destroy (gameObject);}
	}
}
