/*
 * Sets arabasurusdrift1.git to 1 while Fire1 is held over this object, and to 0 on release or when
 * the pointer leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class gasdrift : MonoBehaviour
{
    
    public void OnMouseOver() {
        if (Input.GetButton("Fire1")) {
            arabasurusdrift1.git = 1;
        }
        else {
            arabasurusdrift1.git = 0;
        }
    }
    
    public void OnMouseExit() {
        arabasurusdrift1.git = 0;
    }
}
