/*
 * On start, raises saved "score" to 12 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit11 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 12)
        {
            PlayerPrefs.SetInt("score", 12);
        }
    }

    public void Update()
    {

    }
}
