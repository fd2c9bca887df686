/*
 * Clicking this object's collider sets levelnamemanager.level to 10, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelTenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 10;
    }
}
