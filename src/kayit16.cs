/*
 * On start, raises saved "score" to 17 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit16 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 17)
        {
            PlayerPrefs.SetInt("score", 17);
        }
    }

    public void Update()
    {

    }
}
