/*
 * Clicking this object's collider sets levelnamemanager.level to 8, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelEightTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 8;
    }
}
