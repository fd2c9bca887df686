/*
 * Clicking sets the loading flag, reloads the current scene and restores time scale.
 */
using UnityEngine;

public class replay : MonoBehaviour {

void OnMouseDown(){
loadingmanager.loading = true;
Application.LoadLevel(Application.loadedLevel);
Time.timeScale = 1;
}	

}
