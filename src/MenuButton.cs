/*
 * Clicking sets the loading flag, loads build scene 1 and restores normal time scale.
 */
using UnityEngine;

public class MenuButton : MonoBehaviour {

void OnMouseDown(){
loadingmanager.loading = true;
Application.LoadLevel(1);
Time.timeScale = 1;
}	

}
