/*
 * Clicking this object's collider sets levelnamemanager.level to 18, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelEighteenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 18;
    }
}
