/*
 * After 2.5 s it puts the static flags shared by the play scripts back to their start values and
 * loads the menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class clear : MonoBehaviour {
	private float timer;


	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		// Statics keep their values across scene loads, so without this reset the next run would
		// start with die or clear still at 1.
		if (timer >= 2.5f) {
					playerscript1.ready = 0f;
					playerscript1.migi = 1f;
					playerscript1.hidari = 0f;
					playerscript1.die = 0f;
					playerscript1.hidarihazi = 0f;
					playerscript1.hidarihazi2 = 0f;
					playerscript1.migicame = 0f;
					playerscript1.clear = 0f;
					tyugakusei1.v2 = 0f;
					kamae.kamae1 = 0f;
					camerascript.camerastop = 0f;
					catchscript.hand = 0f;
					kyouhudoscript.kyouhudo = 0f;
					SceneManager.LoadScene ("menu");

			}


	}
}
