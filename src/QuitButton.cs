/*
 * Clicking this object quits the application through Application.Quit.
 */
using UnityEngine;

public class QuitButton : MonoBehaviour {
	
	
	
void OnMouseDown(){
Application.Quit();
}
	
}
