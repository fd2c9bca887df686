/*
 * Clicking hides the pause menu, resumes time and sends playmusic upward from araba.
 */
using UnityEngine;

public class @continue : MonoBehaviour {

public GameObject pausemenu;
public GameObject araba;

void OnMouseDown(){
pausemenu.active = false;
Time.timeScale = 1;
araba.gameObject.SendMessageUpwards("playmusic");
}

	
}
