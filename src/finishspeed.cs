/*
 * Judges a three-checkpoint speed run through trigger contacts with rising speed floors.
 * checkpoint1, checkpoint2 and checkpoint3 need arabaSurus.currentSpeed of at least 90, 100 and
 * 110, and they set flagcount to 1, 2 and 3; any slower pass fails the run. The finish-tagged
 * trigger wins only at flagcount 3. Update copies the count onto the flag texture. finish plays
 * audio1 and basarisiz does not, but both show a message chosen by the "dil" preference and make
 * the Rigidbody kinematic.
 */
using System;
using UnityEngine;

[Serializable]
public class finishspeed : MonoBehaviour
{
    public AudioSource audio1;
    public int flagcount;
    public GUITexture flag;
    public Texture2D flag1;
    public Texture2D flag2;
    public Texture2D flag3;
    public GameObject complete;
    public GameObject completeturk;
    public GameObject failed;
    public GameObject failedturk;
    
    public void Start() {
        
    }
    
    public void Update() {
        if (flagcount == 1) {
            flag.texture = flag1;
        }
        if (flagcount == 2) {
            flag.texture = flag2;
        }
        if (flagcount == 3) {
            flag.texture = flag3;
        }
    }
    
    public void OnTriggerEnter(Collider nesne)
    {
        if (nesne.gameObject.tag == "finish") {
            // Reaching the finish with flagcount 2, for example after missing checkpoint3, takes
            // the failure path.
            if (flagcount == 3) {
                this.finish();
            }
            else {
                this.basarisiz();
            }
        }
        if (nesne.gameObject.transform.name == "checkpoint1") {
            if (arabaSurus.currentSpeed >= 90) {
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
        if (nesne.gameObject.transform.name == "checkpoint3") {
            if (arabaSurus.currentSpeed >= 110) {
                flagcount = 3;
            }
            else {
                this.basarisiz();
            }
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
