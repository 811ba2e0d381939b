using UnityEngine;

/// <summary>
/// Same pattern for fear level 18: shown at counter 18, removed from 19.
/// </summary>
public class kyouhudoscript18 : MonoBehaviour {
	private float shown=0;//作動管理
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==18){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		if(kyouhudoscript.kyouhudo>=19){
			Destroy (gameObject);}
	}
}
