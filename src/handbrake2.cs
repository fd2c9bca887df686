/*
 * Keeps arabasurusdrift.frenle true while Fire1 is pressed with the pointer over this object, and
 * false on release or when the pointer leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class handbrake2 : MonoBehaviour
{
    
    public void OnMouseOver() {
        if (Input.GetButton("Fire1")) {
            arabasurusdrift.frenle = true;
        }
        else {
            arabasurusdrift.frenle = false;
        }
    }
    
    public void OnMouseExit() {
        arabasurusdrift.frenle = false;
    }
}
