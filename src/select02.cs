using UnityEngine;

public class select02 : MonoBehaviour {
public GameObject kapi2;
public AudioSource CarTwoSound;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Only plays the sound and animation; unlike select01, no scene is loaded.
	/// </summary>
	void OnMouseDown (){

CarTwoSound.Play();
kapi2.animation.Play("car01");
	}
}
