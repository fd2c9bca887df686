/*
 * Clicking this object's collider sets levelnamemanager.level to 2, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelTwoTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 2;
    }
}
