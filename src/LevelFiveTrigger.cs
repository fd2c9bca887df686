/*
 * Clicking this object's collider sets levelnamemanager.level to 5, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelFiveTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 5;
    }
}
