/*
 * Clicking this object sets the loading flag and loads the scene named info.
 */
using UnityEngine;

public class InfoButton : MonoBehaviour {

void OnMouseDown(){
loadingmanager.loading = true;
Application.LoadLevel("info");
}	

}
