/*
 * Clicking sets the loading flag and loads the scene named carselect.
 */
using UnityEngine;

public class start : MonoBehaviour {

void OnMouseDown(){
loadingmanager.loading = true;
Application.LoadLevel("carselect");
}	

}
