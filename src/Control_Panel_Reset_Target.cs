/*
 * Plays a beep when a collider tagged "Lindexfinger" enters the trigger. It then pulses the
 * "targetreset" PlayerPrefs value from 0 to 1 after half a second, using "tplockout" to block
 * repeat presses.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class Control_Panel_Reset_Target : MonoBehaviour {

    public AudioClip beepsound;
    public AudioSource beepsource;
    public int trstatusb;
    void OnTriggerEnter(Collider other) {
        if (other.tag == "Lindexfinger") {
            trstatusb = PlayerPrefs.GetInt("tplockout");
            // Zero means no reset is running; setting the lockout before the coroutine starts
            // makes touches during the half-second wait do nothing.
            if(trstatusb == 0) {
                PlayerPrefs.SetInt("tplockout", 1);
                beepsource.Play();
                StartCoroutine(checkcase());
            }
        }
    }

    void Start() {
        beepsource.clip = beepsound;
    }

    IEnumerator checkcase() {
        PlayerPrefs.SetInt("targetreset",0);
        yield return new WaitForSeconds(0.5f);
        PlayerPrefs.SetInt("targetreset",1);
        PlayerPrefs.SetInt("tplockout",0);
    
      
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
