/*
 * On start, raises saved "score" to 22 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit21 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 22)
        {
            PlayerPrefs.SetInt("score", 22);
        }
    }

    public void Update()
    {

    }
}
