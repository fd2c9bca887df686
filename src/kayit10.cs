/*
 * When the scene starts, raises the saved "score" preference to at least 11 and never lowers it.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit10 : MonoBehaviour
{
    
    public void Start() {
        if (PlayerPrefs.GetInt("score") >= 11) {
            return;
        }
        PlayerPrefs.SetInt("score", 11);
    }
    
    public void Update() {
        
    }
}
