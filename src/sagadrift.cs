/*
 * Hovering with Fire1 held sets arabasurusdrift1.don to 1; otherwise it is 0.
 */
using UnityEngine;

public class sagadrift : MonoBehaviour {
	void OnMouseOver(){

if(Input.GetButton("Fire1")){
arabasurusdrift1.don = 1;
}
else{
arabasurusdrift1.don = 0;

}
	}
	
void OnMouseExit(){

arabasurusdrift1.don = 0;

	}
	}
