/*
 * Clicking this object's collider sets levelnamemanager.level to 9, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelNineTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 9;
    }
}
