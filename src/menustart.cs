using UnityEngine;

public class menustart : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Called once per click on this object only, not on a click elsewhere on the menu.
	void OnMouseDown () {
		if (Input.GetMouseButton(0))
		Application.LoadLevel(1);
	}
}
