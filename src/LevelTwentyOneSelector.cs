/*
 * When the mouse is pressed over this object's collider, Unity calls OnMouseDown, which sets
 * levelnamemanager.level to 21.
 */
using UnityEngine;

[System.Serializable]
public class LevelTwentyOneSelector : MonoBehaviour {
	public virtual void OnMouseDown()
	{
		levelnamemanager.level = 21;
	}
	
}
