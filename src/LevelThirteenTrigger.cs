/*
 * Clicking this object's collider sets levelnamemanager.level to 13, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelThirteenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 13;
    }
}
