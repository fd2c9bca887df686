/*
 * Clicking this object's collider sets levelnamemanager.level to 15, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelFifteenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 15;
    }
}
