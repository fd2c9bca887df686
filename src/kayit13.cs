/*
 * On start, raises saved "score" to 14 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit13 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 14)
        {
            PlayerPrefs.SetInt("score", 14);
        }
    }

    public void Update()
    {

    }
}
