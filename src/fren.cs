/*
 * With the pointer over this object and Fire1 held, arabaSurus.git is set to -1; releasing Fire1
 * or moving the pointer off sets it to 0.
 */
using System;
using UnityEngine;

[Serializable]
public class fren : MonoBehaviour
{
    
    public void OnMouseOver() {
        if (Input.GetButton("Fire1")) {
            arabaSurus.git = -1;
        }
        else {
            arabaSurus.git = 0;
        }
    }
    
    public void OnMouseExit() {
        arabaSurus.git = 0;
    }
}
