/*
 * Clicking this object loads the scene named levelmenu.
 */
using UnityEngine;

public class option : MonoBehaviour {

void OnMouseDown(){
Application.LoadLevel("levelmenu");
}	

}
