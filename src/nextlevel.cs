/*
 * Clicking sends gonextlevel to the manager object and its parents.
 */
using UnityEngine;

public class nextlevel : MonoBehaviour {
public GameObject manager;
void OnMouseDown(){
manager.SendMessageUpwards("gonextlevel");
}	

}
