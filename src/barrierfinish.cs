/*
 * Counts the barrier-point objects the car body hits, destroying each so it counts once, and at
 * the finish trigger shows a win or fail panel picked by the stored language setting, then freezes
 * the car.
 */
using UnityEngine;

public class barrierfinish : MonoBehaviour {
	public int barriercount;
	public AudioSource audio1;
	public GameObject complete;
	public GameObject failed;
	public GameObject completeturk;
	public GameObject failedturk;
	
	// Use this for initialization
	void Start () {
	 barriercount = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter(Collision nesne){
		if (nesne.gameObject.tag == "barrierpoint"){
		barriercount += 1;
		Destroy (nesne.gameObject);
		print (barriercount);
		}
	}

	void OnTriggerEnter(Collider nesne){
		if (nesne.gameObject.tag == "finish"){
		// At least 45 hits are needed, so reaching the finish with 44 fails the level.
		if (barriercount >= 45)
		finish();
		else
		basarisiz();
		}
	}
	
	void finish() {
	if (PlayerPrefs.GetInt("dil")==2)
	complete.active = true;
	else
	completeturk.active = true;
	rigidbody.isKinematic = true;
	audio1.Play();
	}
	
	void basarisiz ()
	{
	if (PlayerPrefs.GetInt("dil")==2)
	failed.active = true;
	else
	failedturk.active = true;
	rigidbody.isKinematic = true;
	}

}
