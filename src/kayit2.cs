/*
 * On start, raises saved "score" to 3 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit2 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 3)
        {
            PlayerPrefs.SetInt("score", 3);
        }
    }

    public void Update()
    {

    }
}
