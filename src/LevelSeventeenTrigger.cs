/*
 * Clicking this object's collider sets levelnamemanager.level to 17, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSeventeenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 17;
    }
}
