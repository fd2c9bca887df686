/*
 * On start, raises saved "score" to 20 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit19 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 20)
        {
            PlayerPrefs.SetInt("score", 20);
        }
    }

    public void Update()
    {

    }
}
