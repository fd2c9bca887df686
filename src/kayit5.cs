/*
 * On start, raises saved "score" to 6 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit5 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 6)
        {
            PlayerPrefs.SetInt("score", 6);
        }
    }

    public void Update()
    {

    }
}
