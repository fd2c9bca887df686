/*
 * Clicking lowers the shared nextpage.page counter, stopping at 1.
 */
using UnityEngine;

public class prevpage : MonoBehaviour {

void OnMouseDown(){
if(nextpage.page == 1){return;}

nextpage.page -= 1 ;
	
	}

void Update(){


}
	
}
