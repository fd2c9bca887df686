/*
 * On start, raises saved "score" to 8 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit7 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 8)
        {
            PlayerPrefs.SetInt("score", 8);
        }
    }

    public void Update()
    {

    }
}
