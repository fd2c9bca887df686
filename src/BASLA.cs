using UnityEngine;
using System.Collections;

public class BASLA : MonoBehaviour {
	// Use this for initialization
	IEnumerator Start () {

		// Holds this scene for one second before loading build index 2.
		yield return new WaitForSeconds(1);
		Application.LoadLevel (2);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
