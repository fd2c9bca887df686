/*
 * Clicking this object's collider sets levelnamemanager.level to 6, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSixTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 6;
    }
}
