/*
 * On start, raises saved "score" to 21 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit20 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 21)
        {
            PlayerPrefs.SetInt("score", 21);
        }
    }

    public void Update()
    {

    }
}
