/*
 * Opens a fixed web page when this object is clicked.
 */
using UnityEngine;

public class facebook : MonoBehaviour {

	void OnMouseDown() {
	Application.OpenURL ("https://www.facebook.com/examplegamepage");
	}
}
