/*
 * Clicking this object's collider sets levelnamemanager.level to 3, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelThreeTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 3;
    }
}
