/*
 * Keeps arabasurusdrift1.frenle true while Fire1 is pressed with the pointer over this object, and
 * false on release or when the pointer leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class handbrak : MonoBehaviour
{
    
    public void OnMouseOver() {
        if (Input.GetButton("Fire1")) {
            arabasurusdrift1.frenle = true;
        }
        else {
            arabasurusdrift1.frenle = false;
        }
    }
    
    public void OnMouseExit() {
        arabasurusdrift1.frenle = false;
    }
}
