using UnityEngine;

/// <summary>
/// Final piece: shown at counter 21, and from 22 on it sets clear and leaves k22 in its place.
/// </summary>
public class kyouhudoscript21 : MonoBehaviour {
	private float shown=0;//作動管理
	public GameObject k22;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(shown==0){if(kyouhudoscript.kyouhudo==21){
				transform.position += new Vector3(0f, 0f, -30f);
				shown=1;
			}
		}
		// Setting clear here makes kamae, nage and nage2 spawn their win effect and remove
		// themselves.
		if(kyouhudoscript.kyouhudo>=22){
			playerscript1.clear=1;
			// When level 21 was skipped, the push is done first so k22 appears at the shown
			// position.
			if(shown==0){
				transform.position += new Vector3(0f, 0f, -30f);
					if (k22) {
						Instantiate (k22, transform.position, transform.rotation);
					}
			Destroy(gameObject);}
			if(shown==1){
					if (k22) {
						Instantiate (k22, transform.position, transform.rotation);
					}
				Destroy(gameObject);
			}
		}
	}
}
