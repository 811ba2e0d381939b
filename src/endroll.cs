using UnityEngine;
using UnityEngine.SceneManagement;

public class endroll : MonoBehaviour {
	private float timer;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		if (timer >= 2f) {
			// Scrolls the credits 0.024 per frame after 2 s; at y 126 it returns to the menu.
			transform.position += new Vector3 (0f, 0.024f, 0f);
				}
		if (transform.position.y >= 126f) {
			SceneManager.LoadScene("menu");


				}



	}
}
