/*
 * While the static loading flag is true, OnGUI covers the whole screen with a loading picture;
 * Start clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class loadingmanager : MonoBehaviour
{
    public static bool loading;

    public Texture2D loadingekran;

    public Texture2D loadingekranturk;

    public void Start()
    {
        loading = false;
    }

    public void Update()
    {

    }

    public void OnGUI()
    {
        if (loading)
        {
            // Saved "dil" 2 picks loadingekran; any other value, unset included, picks
            // loadingekranturk.
            if (PlayerPrefs.GetInt("dil") == 2)
            {
                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingekran);
            }
            else
            {
                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadingekranturk);
            }
        }
    }
}
