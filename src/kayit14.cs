/*
 * On start, raises saved "score" to 15 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit14 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 15)
        {
            PlayerPrefs.SetInt("score", 15);
        }
    }

    public void Update()
    {

    }
}
