/*
 * Clicking this object's collider sets levelnamemanager.level to 20, selecting that level.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelTwentyTrigger : MonoBehaviour
{
    public void OnMouseDown()
    {
        levelnamemanager.level = 20;
    }
}
