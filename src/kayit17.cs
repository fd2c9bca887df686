/*
 * On start, raises saved "score" to 18 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit17 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 18)
        {
            PlayerPrefs.SetInt("score", 18);
        }
    }

    public void Update()
    {

    }
}
