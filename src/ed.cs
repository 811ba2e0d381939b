using UnityEngine;

/// <summary>
/// Positions this object once at scene start from save.save3.
/// </summary>
public class ed : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Other save3 values leave the position unchanged.
		if (save.save3==1) {
			transform.position = new Vector3(-2.21f,-1.03f,-1);
		}
		if (save.save3==0) {
			// Same x and y, but z of 22 pushes it far back.
			transform.position = new Vector3(-2.21f,-1.03f,22);
		}
	}

	// Update is called once per frame
	void Update () {

	}
}
