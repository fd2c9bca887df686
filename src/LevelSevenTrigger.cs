/*
 * Clicking this object's collider sets levelnamemanager.level to 7, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSevenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 7;
    }
}
