/*
 * Sends the target to the 15 position when an object tagged Lindexfinger enters this trigger. All
 * the range panels share three PlayerPrefs keys: tplockout gates touches, lastt holds the target's
 * current position, and trange holds the chosen one. checkcase reads lastt to pick the animation
 * from that position to 15, plays a beep with one of the timed sources, then stores 15 in lastt.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Control_Panel_Irange15 : MonoBehaviour
//This script in addition to changing the target status will also avail
//The last distance for the target user
{

    public AudioClip beepsound;
    public AudioSource beepsource;
    public Animator target_animator;
    public AudioSource msource3sec;
    public AudioSource msource6sec;
    public AudioSource msource9sec;
    public AudioSource msource12sec;
    public AudioSource msource15sec;
    public AudioClip mclip3sec;
    public AudioClip mclip6sec;
    public AudioClip mclip9sec;
    public AudioClip mclip12sec;
    public AudioClip mclip15sec;
    public int trstatus;
    public int trstatusb;
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Lindexfinger")
        {
            trstatusb = PlayerPrefs.GetInt("tplockout");
            // Setting tplockout to 1 before the coroutine starts makes every panel ignore touches
            // until checkcase clears it.
            if (trstatusb == 0)
            {
                PlayerPrefs.SetInt("tplockout", 1);
                StartCoroutine(checkcase());
            }
        }
    }
    //0 Available 1 Unavailable
    IEnumerator checkcase()
    {
        // trange is written before the switch, so it changes even when lastt matches no case.
        PlayerPrefs.SetInt("trange", 15);
        beepsource.clip = beepsound;

        msource3sec.clip = mclip3sec;
        msource6sec.clip = mclip6sec;
        msource9sec.clip = mclip9sec;
        msource12sec.clip = mclip12sec;
        msource15sec.clip = mclip15sec;
        trstatus = PlayerPrefs.GetInt("lastt");
        // Previous positions 0, 7 and 30 use msource3sec, 45 uses msource6sec, 60 msource9sec and
        // 75 msource12sec. If lastt is already 15 or matches nothing, no sound or animation plays.
        switch (trstatus)
        {
            case 0:
               
                beepsource.Play(); msource3sec.Play();
                target_animator.Play("t_retreiver_0-15", 0);
                PlayerPrefs.SetInt("lastt", 15);
                break;
            case 7:
               
                beepsource.Play(); msource3sec.Play();
                target_animator.Play("t_retreiver_7-15", 0);
                PlayerPrefs.SetInt("lastt", 15);
                break;
            case 30:
               
                beepsource.Play(); msource3sec.Play();
                target_animator.Play("t_retreiver_30-15", 0);
                PlayerPrefs.SetInt("lastt", 15);
                break;
            case 45:
               
                beepsource.Play(); msource6sec.Play();
                target_animator.Play("t_retreiver_45-15", 0);
                PlayerPrefs.SetInt("lastt", 15);
                break;
            case 60:
               
                beepsource.Play(); msource9sec.Play();
                target_animator.Play("t_retreiver_60-15", 0);
                PlayerPrefs.SetInt("lastt", 15);
                break;
            case 75:
                beepsource.Play(); msource12sec.Play();
                target_animator.Play("t_retreiver_75-15", 0);
                PlayerPrefs.SetInt("lastt", 15);
                break;
        }
        // Touches stay locked out for one second after each accepted press.
        yield return new WaitForSeconds(1.0f);
        PlayerPrefs.SetInt("tplockout", 0);
    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
