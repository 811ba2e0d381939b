using UnityEngine;

/// <summary>
/// Same pattern for fear level 6: shown at counter 6, removed from 7.
/// </summary>
public class kyouhudoscript6 : MonoBehaviour {
	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==6){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=7){
			Destroy (gameObject);}
	}
}
