/*
 * A click or the Escape key shows the pause panel for the saved language, freezes time and sends
 * stopmusic upward from araba.
 */
using UnityEngine;

public class pause : MonoBehaviour {

public GameObject pausemenu;
public GameObject pausemenuturk;
public GameObject araba;

void OnMouseDown(){

	if (PlayerPrefs.GetInt("dil") == 2)
	{
	pausemenu.active = true;
	}
	else{
	pausemenuturk.active = true;
	}
	
	// A scale of 0 freezes physics and scaled time until continue sets it back to 1.
	Time.timeScale = 0;
	araba.gameObject.SendMessageUpwards("stopmusic");
	}

void Update(){
if (Input.GetKeyDown (KeyCode.Escape)) {
	
	if (PlayerPrefs.GetInt("dil") == 2)
	{
	pausemenu.active = true;
	}
	else{
	pausemenuturk.active = true;
	}
	
	Time.timeScale = 0;
	araba.gameObject.SendMessageUpwards("stopmusic");
}
	
}
	
}
