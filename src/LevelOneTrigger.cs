/*
 * Clicking this object's collider sets levelnamemanager.level to 1, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelOneTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 1;
    }
}
