/*
 * Clicking this object's collider opens a mailto link in the mail client.
 */
using System;
using UnityEngine;

[Serializable]
public class mail : MonoBehaviour
{
    public void OnMouseDown()
    {
        Application.OpenURL("mailto:contact@mail.example");
    }
}
