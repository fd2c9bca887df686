/*
 * Sets arabaSurus.git to 1 while Fire1 is held over this collider, else 0, including on exit.
 */
using System;
using UnityEngine;

[Serializable]
public class GasZone : MonoBehaviour
{
    public void OnMouseOver()
    {
        if (Input.GetButton("Fire1")) { arabaSurus.git = 1; }

        else { arabaSurus.git = 0; }
    }

    public void OnMouseExit()
    {
        arabaSurus.git = 0;
    }
}
