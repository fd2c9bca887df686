/*
 * Clicking this object lowers page by one. Each frame, Update shows whichever of ilk, ikinci and
 * ucuncu matches page and hides the other two.
 */
using System;
using UnityEngine;

[Serializable]
public class geri : MonoBehaviour
{
    public Transform ilk;
    public Transform ikinci;
    public Transform ucuncu;
    /// <summary>
    /// Page values outside 1–3 leave all three visibilities as they were.
    /// </summary>
    public float page = 1;
    
    public void OnMouseDown() {
        // Steps back one page and stops at page 1, as prevpage does.
        if (page > 1) {
            page -= 1;
        }
    }
    
    public void Update() {
        if (page == 1) {
            ilk.active = true;
            ikinci.active = false;
            ucuncu.active = false;
        }
        if (page == 2) {
            ilk.active = false;
            ikinci.active = true;
            ucuncu.active = false;
        }
        if (page == 3) {
            ilk.active = false;
            ikinci.active = false;
            ucuncu.active = true;
        }
    }
}
