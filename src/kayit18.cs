/*
 * On start, raises saved "score" to 19 if lower; higher values are kept.
 */
using System;
using UnityEngine;

[Serializable]
public class kayit18 : MonoBehaviour
{
    public void Start()
    {
        if (PlayerPrefs.GetInt("score") < 19)
        {
            PlayerPrefs.SetInt("score", 19);
        }
    }

    public void Update()
    {

    }
}
