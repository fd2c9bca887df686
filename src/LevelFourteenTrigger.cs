/*
 * Clicking this object's collider sets levelnamemanager.level to 14, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelFourteenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 14;
    }
}
