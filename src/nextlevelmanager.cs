using UnityEngine;

public class nextlevelmanager : MonoBehaviour {

    /// <summary>
    /// Scene build index to load; the int cast drops any fraction, e.g. 3.7 loads scene 3.
    /// </summary>
    public float nextleveltext;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {



	
	}

	/// <summary>
	/// Called by name from nextlevel, so renaming it breaks that call.
	/// </summary>
	void gonextlevel () {

loadingmanager.loading = true;
		Application.LoadLevel ((int)nextleveltext);
	}
}
