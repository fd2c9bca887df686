/*
 * Pages through four panels: clicks raise the static page counter, capped at 4, and Update shows
 * only the matching panel on each frame.
 */
using UnityEngine;

public class nextpage : MonoBehaviour {

	public Transform FirstPanel;
	public Transform ikinci; 
	public Transform ucuncu;
	public Transform dorduncu;
	/// <summary>
	/// Shared with prevpage; because it is static, it keeps its value across scene loads.
	/// </summary>
	static public float page = 1;
void OnMouseDown(){
if(page == 4){return;}

page += 1 ;
	
	}

void Update(){

if(page == 1){

FirstPanel.active = true;
ikinci.active = false; 
ucuncu.active = false;
dorduncu.active = false;
}

if(page == 2){

FirstPanel.active = false;
ikinci.active = true; 
ucuncu.active = false;
dorduncu.active = false;
}

if(page == 3){

FirstPanel.active = false;
ikinci.active = false; 
ucuncu.active = true;
dorduncu.active = false;
}

if(page == 4){

FirstPanel.active = false;
ikinci.active = false; 
ucuncu.active = false;
dorduncu.active = true;
}
}
	
}
