/*
 * Counts point-tagged pickups touched by this object and passes the run only if eight were taken
 * before it reaches the finish-tagged trigger. Each pickup is destroyed on contact and increments
 * the static point. Update shows counts 1–4 on pointer and 5–8 on pointer2, reusing the same four
 * textures. Both outcomes show a message object and make the Rigidbody kinematic.
 */
using System;
using UnityEngine;

[Serializable]
public class finishlevelramp2 : MonoBehaviour
{
    public AudioSource audio1;
    /// <summary>
    /// Because it is static, the count outlives scene loads and is shared by every instance, so
    /// Start zeroes it at each run.
    /// </summary>
    public static int point = 0;
    public Texture2D point1;
    public Texture2D point2;
    public Texture2D point3;
    public Texture2D point4;
    public GUITexture pointer;
    public GUITexture pointer2;
    public GameObject complete;
    public GameObject completeturk;
    public GameObject failed;
    public GameObject failedturk;
    
    public void Start() {
        point = 0;
    }
    
    public void Update() {
        if (point == 1) {
            pointer.texture = point1;
        }
        if (point == 2) {
            pointer.texture = point2;
        }
        if (point == 3) {
            pointer.texture = point3;
        }
        if (point == 4) {
            pointer.texture = point4;
        }
        // From 5 on, pointer keeps point4 while pointer2 counts again; for example, point 6 gives
        // pointer2 the point2 texture.
        if (point == 5) {
            pointer2.texture = point1;
        }
        if (point == 6) {
            pointer2.texture = point2;
        }
        if (point == 7) {
            pointer2.texture = point3;
        }
        if (point == 8) {
            pointer2.texture = point4;
        }
    }
    
    public void OnTriggerEnter(Collider nesne)
    {
        if (nesne.gameObject.tag == "finish") {
            if (point == 8) {
                this.finish();
            }
            else {
                this.basarisiz();
            }
        }
        if (nesne.gameObject.tag == "point") {
            Destroy(nesne.gameObject);
            point++;
        }
    }
    
    public virtual void finish() {
        if (PlayerPrefs.GetInt("dil") == 2) {
            complete.active = true;
        }
        else {
            completeturk.active = true;
        }
        this.rigidbody.isKinematic = true;
        audio1.Play();
    }
    
    public virtual void basarisiz() {
        if (PlayerPrefs.GetInt("dil") == 2) {
            failed.active = true;
        }
        else {
            failedturk.active = true;
        }
        this.rigidbody.isKinematic = true;
    }
}
