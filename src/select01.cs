using UnityEngine;
using System.Collections;

public class select01 : MonoBehaviour {
 public GameObject kapi;
 public AudioSource CarOneSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}
	

	/// <summary>
	/// As a coroutine, it plays sound and door animation, waits 3 scaled seconds, then loads scene
	/// 1.
	/// </summary>
	IEnumerator OnMouseDown (){


CarOneSound.Play();
kapi.animation.Play("car01");
yield return new WaitForSeconds(3);
Application.LoadLevel(1);
	}
}
