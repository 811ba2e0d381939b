using UnityEngine;

/// <summary>
/// Holds the shared fear counter; this piece stays only until the counter reaches 1.
/// </summary>
public class kyouhudoscript : MonoBehaviour {

	/// <summary>
	/// Static, so it keeps its value across scene reloads and is not reset here.
	/// </summary>
	public static float kyouhudo=0;//クリアしてない時最初から

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(kyouhudo>=1){
			Destroy (gameObject);
		}
	}
}
