/*
 * Clicking sets the loading flag and loads scene levelcode + 1, so a levelcode of 0 loads scene 1.
 */
using UnityEngine;

public class playlevel : MonoBehaviour {

 static public float levelcode = 0;
	

void OnMouseDown(){
loadingmanager.loading = true;
Application.LoadLevel((int)(levelcode + 1));
}

	void Update () {
		
		
	}
}
