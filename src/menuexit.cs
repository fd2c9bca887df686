using UnityEngine;

public class menuexit : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Called on a click on this object only, not on a click elsewhere on the menu.
	void OnMouseDown () {
		if (Input.GetMouseButton(0))
		Application.Quit();
	}
}
