/*
 * Clicking this object's collider sets levelnamemanager.level to 11, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelElevenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 11;
    }
}
