/*
 * Clicking this object does nothing; its mouse-down handler is empty.
 */
using UnityEngine;

public class LeftButton : MonoBehaviour {
	
	void OnMouseDown(){
	}
}
