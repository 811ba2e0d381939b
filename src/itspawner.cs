using UnityEngine;

/// <summary>
/// Each cycle rolls a number and spawns only on a low roll, then waits kannkaku seconds before
/// rolling again.
/// </summary>
public class itspawner : MonoBehaviour {
	public GameObject it;//地面用イット
	public float kaisuu;//発生回数
	public float heri;//1回で減る発生回数
	private float timer=0f;
	public float kannkaku=1f;//間隔
	private float roll,rolled;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (rolled == 0) {
			// The integer overload excludes the upper bound, giving 1 to 221, so roll in 1..2 is 2 of
			// 221 rolls, about 0.9 percent per cycle.
			roll=Random.Range(1,222);
			rolled=1;
		}

		if (rolled == 1) {
		if(roll<=2f&&roll>=1f){
			timer += Time.deltaTime;
			if (timer >= kannkaku) {
				// kaisuu drops by heri per spawn; with heri at 0 the count never falls and the
				// spawner never removes itself.
				if (0f<kaisuu) {
					if (it) {
						Instantiate (it, transform.position, transform.rotation);
					}
					kaisuu-=heri;
				}
				timer=0f;
				roll=0;
				rolled=0;
			}
		}
		// A missed roll still waits a full kannkaku before the next roll, so misses and hits take
		// the same time.
		if (roll>2f) {
			timer += Time.deltaTime;
			if (timer >= kannkaku) {
				timer=0f;
				rolled=0;
				roll=0;
			}
		}
		}
		// Also runs on the first frame, so a spawner placed with kaisuu 0 or less is removed
		// without spawning.
		if (0f>=kaisuu) {
			Destroy (gameObject);
		}
	}
}
