/*
 * Clicking this object's collider sets levelnamemanager.level to 19, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelNineteenTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 19;
    }
}
