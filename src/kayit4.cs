/*
 * On start, raises saved "score" to 5 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit4 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 5)
        {
            PlayerPrefs.SetInt("score", 5);
        }
    }

    public void Update()
    {

    }
}
