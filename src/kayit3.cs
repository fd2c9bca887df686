/*
 * On start, raises saved "score" to 4 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit3 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 4)
        {
            PlayerPrefs.SetInt("score", 4);
        }
    }

    public void Update()
    {

    }
}
