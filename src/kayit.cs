/*
 * When the scene starts, raises the saved "score" preference to at least 2 and never lowers it.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit : MonoBehaviour
{
    
    public void Start() {
        if (PlayerPrefs.GetInt("score") >= 2) {
            return;
        }
        PlayerPrefs.SetInt("score", 2);
    }
    
    public void Update() {
        
    }
}
