/*
 * Sets arabasurusdrift.git to 1 while Fire1 is held over this object, and to 0 on release or when
 * the pointer leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class gasdrift2 : MonoBehaviour
{
    
    public void OnMouseOver() {
        if (Input.GetButton("Fire1")) {
            arabasurusdrift.git = 1;
        }
        else {
            arabasurusdrift.git = 0;
        }
    }
    
    public void OnMouseExit() {
        arabasurusdrift.git = 0;
    }
}
