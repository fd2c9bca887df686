using UnityEngine;

public class menuexit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// GetMouseButton stays true while the left button is held, not only on the press.
		if (Input.GetMouseButton(0))
		Application.Quit();
	}
}
