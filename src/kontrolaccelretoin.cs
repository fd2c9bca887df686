/*
 * Shows the device accelerometer's x, y and z readings in three GUITexts, refreshed every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class kontrolaccelretoin : MonoBehaviour
{
    public GUIText AccelXText;
    public GUIText AccelYText;
    public GUIText AccelZText;

    public void Start()
    {

    }

    public void Update()
    {
        // Each of the three GUITexts must be assigned.
        AccelXText.text = Input.acceleration.x.ToString();
        AccelYText.text = Input.acceleration.y.ToString();
        AccelZText.text = Input.acceleration.z.ToString();

    }
}
