using UnityEngine;

public class finish : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Called from a UI button; quits the application.
	/// </summary>
	public void StartButton(){

		Application.Quit();
	}

}
