using UnityEngine;

public class Finish : MonoBehaviour {
	public AudioSource audio1;
	public GameObject complete;
	public GameObject completeturk;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter(Collider nesne){
		if (nesne.gameObject.tag == "finish"){
		finish();
		}
	}
	
	void finish() {
	// Only 2 shows complete. Any other value, including 0, shows completeturk.
	if (PlayerPrefs.GetInt("dil")==2)
	complete.active = true;
	else
	completeturk.active = true;
	// Kinematic stops physics from moving the car once the result is shown.
	rigidbody.isKinematic = true;
	audio1.Play();
	}
}
