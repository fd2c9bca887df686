/*
 * Collects point pickups, destroying each on contact, and each frame shows a progress texture for
 * one to four points. At the finish trigger it wins only with exactly four points and otherwise
 * fails. Either result shows a panel picked by the language setting and freezes the car.
 */
using UnityEngine;

public class finishlevelramp : MonoBehaviour {
	public AudioSource audio1;
	public static int point;
	public Texture2D point1;
	public Texture2D point2;
	public Texture2D point3;
	public Texture2D point4;
	public GUITexture pointer;
	public GameObject complete;
	public GameObject completeturk;
	public GameObject failed;
	public GameObject failedturk;
	// Use this for initialization
	void Start () {
	point = 0;
	}
	
	// Update is called once per frame
	void Update () {
	if (point == 1)
	pointer.texture = point1;
	if (point == 2)
	pointer.texture = point2;
	if (point == 3)
	pointer.texture = point3;
	if (point == 4)
	pointer.texture = point4;
	
	
	}
	
	void OnTriggerEnter (Collider nesne){
	// The else binds to the inner if, so a finish with fewer than four points fails, and other
	// triggers skip both.
	if (nesne.gameObject.tag == "finish")
	if (point == 4){
	finish ();
	}
	else
		basarisiz ();
		if (nesne.gameObject.tag == "point"){
		Destroy (nesne.gameObject);
		point +=1;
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
