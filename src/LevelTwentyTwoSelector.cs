/*
 * When the mouse is pressed over this object's collider, Unity calls OnMouseDown, which sets
 * levelnamemanager.level to 22.
 */
using UnityEngine;

[System.Serializable]
public class LevelTwentyTwoSelector : MonoBehaviour {
	public virtual void OnMouseDown()
	{
		levelnamemanager.level = 22;
	}
	
}
