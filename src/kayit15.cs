/*
 * On start, raises saved "score" to 16 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit15 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 16)
        {
            PlayerPrefs.SetInt("score", 16);
        }
    }

    public void Update()
    {

    }
}
