/*
 * Judges a two-checkpoint speed run through trigger contacts. checkpoint1 and checkpoint2 set
 * flagcount to 1 and 2 when arabaSurus.currentSpeed is at least 100; a slower pass fails the run.
 * The finish-tagged trigger wins only at flagcount 2. Update copies the count onto the flag
 * texture, and both endings show a message and make the Rigidbody kinematic.
 */
using System;
using UnityEngine;

[Serializable]
public class FinishSpeedTwoFlags : MonoBehaviour
{
    public AudioSource audio1;
    public int flagcount;
    public GUITexture flag;
    public Texture2D flag1;
    public Texture2D flag2;
    public GameObject complete;
    public GameObject completeturk;
    public GameObject failed;
    public GameObject failedturk;
    
    public void Start() {
        
    }
    
    public void Update() {
        // Any other count leaves the flag's scene texture in place.
        if (flagcount == 1) {
            flag.texture = flag1;
        }
        if (flagcount == 2) {
            flag.texture = flag2;
        }
    }
    
    public void OnTriggerEnter(Collider nesne)
    {
        if (nesne.gameObject.tag == "finish") {
            if (flagcount == 2) {
                this.finish();
            }
            else {
                this.basarisiz();
            }
        }
        if (nesne.gameObject.transform.name == "checkpoint1") {
            if (arabaSurus.currentSpeed >= 100) {
                flagcount = 1;
            }
            else {
                this.basarisiz();
            }
        }
        if (nesne.gameObject.transform.name == "checkpoint2") {
            if (arabaSurus.currentSpeed >= 100) {
                flagcount = 2;
            }
            else {
                this.basarisiz();
            }
        }
    }
    
    public virtual void finish() {
        // A "dil" preference of 2 picks complete. Any other value picks completeturk, including an
        // unset key, which reads as 0. basarisiz chooses its message the same way.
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
