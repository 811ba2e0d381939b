/*
 * Waits 2.5 s, then puts the shared static flags of the play scripts back to their start values
 * and returns to the menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class gameover : MonoBehaviour {
	private float timer;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		timer += Time.deltaTime;
		if (timer >= 2.5f) {
					// These are the same values clear writes, so a new run starts from the same
					// state whether the last one ended in death or clear.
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
