using UnityEngine;

public class dilkontrol : MonoBehaviour {

	// Use this for initialization
	void Start () {
	// A missing key reads as 0, so a first launch opens dilsec. Values outside 0 to 2 load no
	// scene.
	if (PlayerPrefs.GetInt("dil")==0)
	Application.LoadLevel ("dilsec");
	if (PlayerPrefs.GetInt("dil")==1)
	Application.LoadLevel ("menuturk");
	if (PlayerPrefs.GetInt("dil")==2)
	Application.LoadLevel ("menu");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
