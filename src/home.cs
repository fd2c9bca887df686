/*
 * Clicking this object loads the scene at build index 0.
 */
using System;
using UnityEngine;

[Serializable]
public class home : MonoBehaviour
{
    public void OnMouseDown() {
        Application.LoadLevel(0);
    }
}
