/*
 * On start, raises saved "score" to 9 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit8 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 9)
        {
            PlayerPrefs.SetInt("score", 9);
        }
    }

    public void Update()
    {

    }
}
