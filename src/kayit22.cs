/*
 * On start, raises saved "score" to 23 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit22 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 23)
        {
            PlayerPrefs.SetInt("score", 23);
        }
    }

    public void Update()
    {

    }
}
