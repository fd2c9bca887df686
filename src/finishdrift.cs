using UnityEngine;

public class finishdrift : MonoBehaviour {
	public static float maxdrift = 150;
	public AudioSource audio1;
	public static int point;
	public GameObject complete;
	public GameObject completeturk;
	public GameObject failed;
	public GameObject failedturk;
	// Use this for initialization
	void Start () {
	// Static values survive scene loads, so a won drift is cleared here.
	point = 0;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnTriggerEnter (Collider nesne){
	if (nesne.gameObject.tag == "finish")
	if (point == 4)
		finish ();
	else
		basarisiz ();
	}
	
	void finish() {
	if (PlayerPrefs.GetInt("dil")==2)
	complete.active = true;
	else
	completeturk.active = true;
	rigidbody.isKinematic = true;
	audio1.Play();
	}
	
	void drift (){
	point = 4;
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
