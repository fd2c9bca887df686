/*
 * Hovering with Fire1 held sets arabaSurus.don to 1; otherwise it is set to 0.
 */
using UnityEngine;

public class sagadon : MonoBehaviour {
	
	
void OnMouseOver(){

if(Input.GetButton("Fire1")){
arabaSurus.don = 1;
}
else{
arabaSurus.don = 0;


}
	}
	
void OnMouseExit(){

arabaSurus.don = 0;

	}

	}
