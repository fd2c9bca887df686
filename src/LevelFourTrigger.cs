/*
 * Clicking this object's collider sets levelnamemanager.level to 4, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelFourTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 4;
    }
}
