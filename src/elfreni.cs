using UnityEngine;

public class elfreni : MonoBehaviour {
	// Update is called once per frame
	void Update () {
				// Only a single touch in its first frame sets the shared flag. It is never cleared
				// here.
				if (Input.touchCount == 1)
				if (Input.GetTouch(0).phase == TouchPhase.Began)
				arabasurusdrift.frenle = true;
	}
}
