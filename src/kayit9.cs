/*
 * On start, raises saved "score" to 10 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit9 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 10)
        {
            PlayerPrefs.SetInt("score", 10);
        }
    }

    public void Update()
    {

    }
}
