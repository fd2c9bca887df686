using UnityEngine;

public class menustart : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// True on every frame the left button is held. The first such frame loads build index 1.
		if (Input.GetMouseButton(0))
		Application.LoadLevel(1);
	}
}
