/*
 * On start, raises saved "score" to 7 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit6 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 7)
        {
            PlayerPrefs.SetInt("score", 7);
        }
    }

    public void Update()
    {

    }
}
