using UnityEngine;

public class dilsec : MonoBehaviour {
	/// <summary>
	/// Set on each button of the dilsec scene: 1 Turkish, 2 English.
	/// </summary>
	public int dil;

	void OnMouseDown(){
	// Saved first, so dilkontrol routes straight to this menu on the next launch.
	PlayerPrefs.SetInt("dil", dil);
	if (dil == 1)
	Application.LoadLevel ("menuturk");
	if (dil == 2)
	Application.LoadLevel ("menu");
	}
}
