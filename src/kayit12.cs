/*
 * On start, raises saved "score" to 13 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit12 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 13)
        {
            PlayerPrefs.SetInt("score", 13);
        }
    }

    public void Update()
    {

    }
}
