/*
 * Moves the target to the 60 position when an object tagged Lindexfinger enters this trigger. The
 * panel takes the shared tplockout lock and records 60 in trange. It then reads the previous
 * position from lastt, plays the animation from that position to 60 with a beep and a timed
 * source, and stores 60 in lastt.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Control_Panel_Irange60 : MonoBehaviour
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
            // The check and the set of tplockout happen together here, so only the first touch on
            // any panel starts a move until the lock is cleared.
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
        // trange becomes 60 even if the switch below matches no case.
        PlayerPrefs.SetInt("trange", 60);
        beepsource.clip = beepsound;

        msource3sec.clip = mclip3sec;
        msource6sec.clip = mclip6sec;
        msource9sec.clip = mclip9sec;
        msource12sec.clip = mclip12sec;
        msource15sec.clip = mclip15sec;
        trstatus = PlayerPrefs.GetInt("lastt");
        // From 0, msource12sec plays; from 7 or 15, msource9sec; from 30, msource6sec; from 45 or
        // 75, msource3sec. A lastt of 60 or an unknown value changes nothing except trange.
        switch (trstatus)
        {
            case 0:
                
                beepsource.Play(); msource12sec.Play();
                target_animator.Play("t_retreiver_0-60", 0);
                PlayerPrefs.SetInt("lastt", 60);
                break;
            case 7:
                
                beepsource.Play(); msource9sec.Play();
                target_animator.Play("t_retreiver_7-60", 0);
                PlayerPrefs.SetInt("lastt", 60);
                break;
            case 15:
                
                beepsource.Play(); msource9sec.Play();
                target_animator.Play("t_retreiver_15-60", 0);
                PlayerPrefs.SetInt("lastt", 60);
                break;
            case 30:
                
                beepsource.Play(); msource6sec.Play();
                target_animator.Play("t_retreiver_30-60", 0);
                PlayerPrefs.SetInt("lastt", 60);
                break;
            case 45:
                
                beepsource.Play(); msource3sec.Play();
                target_animator.Play("t_retreiver_45-60", 0);
                PlayerPrefs.SetInt("lastt", 60);
                break;
            case 75:
                
                beepsource.Play(); msource3sec.Play();
                target_animator.Play("t_retreiver_75-60", 0);
                PlayerPrefs.SetInt("lastt", 60);
                break;
        }
        // The lock clears only after this one-second pause.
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
