/*
 * Sets one flag per marker named park1 to park4 while that marker is inside this object's trigger,
 * and clears it when the marker leaves. Update calls finish on every frame in which all four flags
 * are true. finish shows a completion panel chosen by the saved "dil" preference (2 picks one
 * panel, any other value the other), freezes the body and plays a sound.
 */
using UnityEngine;

public class ParkingZone : MonoBehaviour {
 public bool park1 = false;
 public bool park2 = false;
 public bool park3 = false;
 public bool park4 = false;
 public AudioSource audio1;
 
 public GameObject complete;
 public GameObject failed;
 public GameObject completeturk;
 public GameObject failedturk;
 
 private bool finished = false;
 
 void Start(){}
	 void Update()
{
 if(park1 && park2 && park3 && park4){finish();}

}

 void OnTriggerEnter(Collider nesne){

 if(nesne.gameObject.transform.name == "park1")
 {
 park1 = true;
 }
 if(nesne.gameObject.transform.name == "park2")
 {
 park2 = true;
 }
 if(nesne.gameObject.transform.name == "park3")
 {
 park3 = true;
 }
 if(nesne.gameObject.transform.name == "park4")
 {
 park4 = true;
 }
	}
void OnTriggerExit (Collider nesne){
	
 if(nesne.gameObject.transform.name == "park1")
 {
 park1 = false;
 }
 if(nesne.gameObject.transform.name == "park2")
 {
 park2 = false;
 }
 if(nesne.gameObject.transform.name == "park3")
 {
 park3 = false;
 }
 if(nesne.gameObject.transform.name == "park4")
 {
 park4 = false;
 }


	}
void finish (){
	
	// This guard makes the panel and sound fire only once, even though Update keeps calling finish
	// while all four flags stay true.
	if(finished){return;}
	finished = true;
	
	if(PlayerPrefs.GetInt ("dil") == 2){
		
			complete.active = true;
	}
	else{
		
			completeturk.active = true;
	}
		
		rigidbody.isKinematic = true;
		audio1.Play();

	}
	void basarisiz (){
	
	if(PlayerPrefs.GetInt ("dil") == 2){
		
		failed.active = true;
	}
	else{
		
		failedturk.active = true;
	}
		
		rigidbody.isKinematic = true;
		
		
		
	}
}
