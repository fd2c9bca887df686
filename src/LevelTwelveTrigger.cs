/*
 * Clicking this object's collider sets levelnamemanager.level to 12, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelTwelveTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 12;
    }
}
