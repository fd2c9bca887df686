/*
 * Shows the selected level in a level menu: each frame it reads the static level value, which the
 * level trigger click scripts set, writes that level's title into this object's TextMesh, swaps
 * the preview GUITexture to the matching picture and copies the number into playlevel.levelcode.
 * It then compares the level with the saved "score" preference to decide whether the play object
 * is active or the locked overlay is shown. Start resets the selection to level 1 whenever the
 * component starts.
 */
using System;
using UnityEngine;

[Serializable]
public class levelnamemanager : MonoBehaviour
{
    /// <summary>
    /// Static so the trigger scripts can write it without a reference; it is compared with whole
    /// numbers 1 to 22, so any other value matches no branch and leaves the title, picture and
    /// levelcode as last set.
    /// </summary>
    public static float level;

    /// <summary>
    /// Preview image whose texture is replaced by pic1 to pic22 to match the level.
    /// </summary>
    public GUITexture pic;

    /// <summary>
    /// Inspector-assigned textures; picN is shown for level N.
    /// </summary>
    public Texture2D pic1;

    public Texture2D pic2;

    public Texture2D pic3;

    public Texture2D pic4;

    public Texture2D pic5;

    public Texture2D pic6;

    public Texture2D pic7;

    public Texture2D pic8;

    public Texture2D pic9;

    public Texture2D pic10;

    public Texture2D pic11;

    public Texture2D pic12;

    public Texture2D pic13;

    public Texture2D pic14;

    public Texture2D pic15;

    public Texture2D pic16;

    public Texture2D pic17;

    public Texture2D pic18;

    public Texture2D pic19;

    public Texture2D pic20;

    public Texture2D pic21;

    public Texture2D pic22;

    /// <summary>
    /// Activated only when the selected level is open.
    /// </summary>
    public GameObject play;

    /// <summary>
    /// Enabled exactly when the play object is deactivated.
    /// </summary>
    public GUITexture locked;

    /// <summary>
    /// Runs when the component starts, so entering the scene always selects level 1 first.
    /// </summary>
    public void Start()
    {
        level = 1;
    }

    /// <summary>
    /// Reapplies the selection every frame, so a trigger click shows up on the next frame; at most
    /// one branch matches because each tests a different number.
    /// </summary>
    public void Update()
    {
        if (level == 1)
        {
            // GetComponent needs a TextMesh on this same object; each branch looks it up again.
            this.GetComponent<TextMesh>().text = "1 - Driving";
            pic.texture = pic1;
            playlevel.levelcode = 1;
        }
        if (level == 2)
        {
            this.GetComponent<TextMesh>().text = "2 - Driving 2";
            pic.texture = pic2;
            playlevel.levelcode = 2;
        }
        if (level == 3)
        {
            this.GetComponent<TextMesh>().text = "3 - Strip";
            pic.texture = pic3;
            playlevel.levelcode = 3;
        }
        if (level == 4)
        {
            this.GetComponent<TextMesh>().text = "4 - Ramp";
            pic.texture = pic4;
            playlevel.levelcode = 4;
        }
        if (level == 5)
        {
            this.GetComponent<TextMesh>().text = "5 - Night";
            pic.texture = pic5;
            playlevel.levelcode = 5;
        }
        if (level == 6)
        {
            this.GetComponent<TextMesh>().text = "6 - Drift";
            pic.texture = pic6;
            playlevel.levelcode = 6;
        }
        if (level == 7)
        {
            this.GetComponent<TextMesh>().text = "7 - Speed";
            pic.texture = pic7;
            playlevel.levelcode = 7;
        }
        if (level == 8)
        {
            this.GetComponent<TextMesh>().text = "8 - Manuel";
            pic.texture = pic8;
            playlevel.levelcode = 8;
        }
        if (level == 9)
        {
            this.GetComponent<TextMesh>().text = "9 - Damage";
            pic.texture = pic9;
            playlevel.levelcode = 9;
        }
        if (level == 10)
        {
            this.GetComponent<TextMesh>().text = "10 - Barrier";
            pic.texture = pic10;
            playlevel.levelcode = 10;
        }
        if (level == 11)
        {
            this.GetComponent<TextMesh>().text = "11 - Parking";
            pic.texture = pic11;
            playlevel.levelcode = 11;
        }
        if (level == 12)
        {
            this.GetComponent<TextMesh>().text = "12 - Strip 2";
            pic.texture = pic12;
            playlevel.levelcode = 12;
        }
        if (level == 13)
        {
            this.GetComponent<TextMesh>().text = "13 - Ramp 2";
            pic.texture = pic13;
            playlevel.levelcode = 13;
        }
        if (level == 14)
        {
            this.GetComponent<TextMesh>().text = "14 - Night 2";
            pic.texture = pic14;
            playlevel.levelcode = 14;
        }
        if (level == 15)
        {
            this.GetComponent<TextMesh>().text = "15 - Drift 2";
            pic.texture = pic15;
            playlevel.levelcode = 15;
        }
        if (level == 16)
        {
            this.GetComponent<TextMesh>().text = "16 - Speed 2";
            pic.texture = pic16;
            playlevel.levelcode = 16;
        }
        if (level == 17)
        {
            this.GetComponent<TextMesh>().text = "17 - Manuel 2";
            pic.texture = pic17;
            playlevel.levelcode = 17;
        }
        if (level == 18)
        {
            this.GetComponent<TextMesh>().text = "18 - Damage 2";
            pic.texture = pic18;
            playlevel.levelcode = 18;
        }
        if (level == 19)
        {
            this.GetComponent<TextMesh>().text = "19 - Barrier 2";
            pic.texture = pic19;
            playlevel.levelcode = 19;
        }
        if (level == 20)
        {
            this.GetComponent<TextMesh>().text = "20 - Parking 2";
            pic.texture = pic20;
            playlevel.levelcode = 20;
        }
        if (level == 21)
        {
            this.GetComponent<TextMesh>().text = "21 - Attention";
            pic.texture = pic21;
            playlevel.levelcode = 21;
        }
        if (level == 22)
        {
            this.GetComponent<TextMesh>().text = "22 - Attention 2";
            pic.texture = pic22;
            playlevel.levelcode = 22;
        }
        // Finishing level N saves score N + 1, so a level is open up to the saved score; level 1
        // always is.
        bool open = level == 1 || level <= PlayerPrefs.GetInt("score");
        // Example: with saved score 5, levels 1 to 5 are open and level 6 shows the locked
        // overlay; with no saved score, GetInt returns 0 and only level 1 is open.
        play.active = open;
        locked.enabled = !open;
    }
}
