/*
 * Counts saniye down from 60 once per second and draws it at the bottom centre of the screen while
 * it is not negative. Once the count reaches zero, it shows the failure panel for the saved
 * language.
 */
using UnityEngine;
using System.Collections;

public class timemanager : MonoBehaviour {

 public GUISkin skin;
 public Texture2D Background;
 public string text;
 public AudioSource audio1;
 public string sure = "bitmedi";
 public GameObject complete;
 public GameObject failed;
 public GameObject completeturk;
 public GameObject failedturk;
 static public int myTimer;
 public int saniye ; 
// Use this for initialization
	void Start () {
	saniye =60;
	StartCoroutine(gerisayim());
	}
		
		void OnGUI(){
			
			GUI.skin = skin;
		
		
		
		if (saniye >=0)
		{
			GUI.DrawTexture(new Rect(Screen.width/2 -60, Screen.height -60,150,60),Background);
			GUI.Label(new Rect(Screen.width/2 -15, Screen.height -60,150,60),saniye.ToString());
		}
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

	
	// Update is called once per frame
	void Update () {
		
		// This check runs on every frame once the count reaches zero, not just once.
		if(saniye <= 0){
		basarisiz();	
			}
			
	
	}


IEnumerator gerisayim ()
{if(saniye > 0 ){
	// 85 steps from 60 end at -25; WaitForSeconds uses scaled time, so pausing stops the count.
	for (int i = 0; i < 85; i++){
	saniye -=1;
	yield return new WaitForSeconds (1);
	}}
}
}
