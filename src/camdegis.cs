using UnityEngine;

public class camdegis : MonoBehaviour {
	/// <summary>
	/// Static, so every car reads the same choice each Update: true shows the inner camera.
	/// </summary>
	public static bool ba;

	void OnMouseDown(){
	ba = !ba;
	}
}
