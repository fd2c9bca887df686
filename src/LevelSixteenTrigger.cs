/*
 * Clicking this object's collider sets levelnamemanager.level to 16, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSixteenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 16;
    }
}
