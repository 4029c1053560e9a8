/*
 * Brings the target back to position 0 when an object tagged Lindexfinger enters this trigger. It
 * uses the same PlayerPrefs lock as the range panels. checkcase beeps at once, reads lastt, and
 * plays the animation from that position to 0 with a timed source. It then sets trange and lastt
 * back to 0.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Control_Panel_Irange_home : MonoBehaviour

//This script in addition to changing the target status will also avail
//The last distance for the target user
{

    public AudioClip beepsound;
    public AudioSource beepsource;
    public Animator target_animator;
    public int trstatus;
    public int trstatusb;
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
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Lindexfinger")
        {
            trstatusb = PlayerPrefs.GetInt("tplockout");
            // A touch proceeds only when tplockout is 0, and it takes the lock before starting
            // checkcase.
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
        beepsource.clip = beepsound;
        // The beep sounds before the lookup, so it plays even when the target is already at 0.
        beepsource.Play();
       
        msource3sec.clip = mclip3sec;
        msource6sec.clip = mclip6sec;
        msource9sec.clip = mclip9sec;
        msource12sec.clip = mclip12sec;
        msource15sec.clip = mclip15sec;
        trstatus = PlayerPrefs.GetInt("lastt");
        // From 7 or 15, msource3sec plays; from 30, msource6sec; from 45, msource9sec; from 60,
        // msource12sec; from 75, msource15sec. Every matched case also clears tplockout at once,
        // so the next touch is accepted without waiting for the delay.
        switch (trstatus)
        {
            case 7:
              
                msource3sec.Play();
                target_animator.Play("t_retreiver_7-0", 0);
                // Resetting both keys to 0 returns to the state that the range panels' case 0
                // animations start from.
                PlayerPrefs.SetInt("trange", 0);
                PlayerPrefs.SetInt("lastt", 0);
                PlayerPrefs.SetInt("tplockout", 0);
                break;
            case 15:
               
                msource3sec.Play();
                target_animator.Play("t_retreiver_15-0", 0);
                PlayerPrefs.SetInt("trange", 0);
                PlayerPrefs.SetInt("lastt", 0);
                PlayerPrefs.SetInt("tplockout", 0);
                break;
            case 30:
               
                msource6sec.Play();
                target_animator.Play("t_retreiver_30-0", 0);
                PlayerPrefs.SetInt("trange", 0);
                PlayerPrefs.SetInt("lastt", 0);
                PlayerPrefs.SetInt("tplockout", 0);
                break;
            case 45:
               
                msource9sec.Play();
                target_animator.Play("t_retreiver_45-0", 0);
                PlayerPrefs.SetInt("trange", 0);
                PlayerPrefs.SetInt("lastt", 0);
                PlayerPrefs.SetInt("tplockout", 0);
                break;
            case 60:
               
                msource12sec.Play();
                target_animator.Play("t_retreiver_60-0", 0);
                PlayerPrefs.SetInt("trange", 0);
                PlayerPrefs.SetInt("lastt", 0);
                PlayerPrefs.SetInt("tplockout", 0);
                break;
            case 75:
              
                msource15sec.Play();
                target_animator.Play("t_retreiver_75-0", 0);
                PlayerPrefs.SetInt("trange", 0);
                PlayerPrefs.SetInt("lastt", 0);
                PlayerPrefs.SetInt("tplockout", 0);
                break;
        }
        // When no case matched, as with lastt already 0, the lock is held for this full second
        // before it is cleared.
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
