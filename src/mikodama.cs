/*
 * Sends an object sideways from its spawn point in a direction picked once at random. It speeds up
 * in three per-frame steps and is removed after 6 seconds of unpaused time.
 */
using UnityEngine;

public class mikodama : MonoBehaviour {
	private float roll;
	private float timer=0f;
	// Use this for initialization

	void Start () {
		// The float range is 0 to 2.5: below 1 goes left, 1 to 2 goes right, and above 2 (about a
		// fifth of rolls) removes it at once.
		roll=Random.Range(0f,2.5f);
		if (roll < 1.0f) {//右の神社からきて左のゲームオブジェクトをすり抜けて左の黒エリア接触時に消滅
			transform.position += new Vector3 (-2f, 0.0f, 0f);
		}
		if (roll >= 1.0f && roll <= 2.0f) {//左の神社からきて右のゲームオブジェクトをすり抜けて右の黒エリア接触時に消滅
			transform.position += new Vector3 (1f, 0f, 0f);
		}
		if (roll > 2.0f) {//atamaと重ならないように
			Destroy (gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
		// While die or clear is set, both movement and the timer stop, so the object holds still
		// and is not removed.
		if(playerscript1.die==0&&playerscript1.clear==0){//playerがdeadな時は消えるのを一瞬止める。無敵ではない。
		timer += Time.deltaTime;
		if (roll < 1.0f) {
			if (timer <= 1.0f) {
				transform.position += new Vector3 (-0.03f, 0.0f, 0f);
			}//直線からのゆっくり
			if (timer > 1.0f && timer <= 1.5f) {
				transform.position += new Vector3 (-0.05f, 0f, 0f);
			}
			if (timer > 1.5f) {
				transform.position += new Vector3 (-0.3f, 0f, 0f);
			}
		}
		if (roll >= 1.0f && roll <= 2.0f) {
			if (timer <= 1.0f) {
				transform.position += new Vector3 (0.03f, 0.0f, 0f);
			}
			if (timer > 1.0f && timer <= 1.5f) {
				transform.position += new Vector3 (0.05f, 0f, 0f);
			}
			if (timer > 1.5f) {
				transform.position += new Vector3 (0.3f, 0f, 0f);
			}
		}
		if (timer >= 6.0f) {
			Destroy (gameObject);
			}
		}
	}
}
