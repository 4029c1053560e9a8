/*
 * Sends the target to the 30 position when an object tagged Lindexfinger enters this trigger. It
 * shares tplockout, lastt and trange in PlayerPrefs with the other range panels. The lock blocks
 * touches while a move starts, and lastt is the position the animation starts from. trange records
 * 30 at once, and lastt becomes 30 when a move runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Control_Panel_Irange30 : MonoBehaviour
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
            // Only a touch that finds tplockout at 0 goes on. It sets the lock before starting
            // checkcase, so the other panels refuse touches in the meantime.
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
        PlayerPrefs.SetInt("trange", 30);
        beepsource.clip = beepsound;
        // This beep plays before the switch, so it sounds even when lastt matches no case.
        beepsource.Play();

        msource3sec.clip = mclip3sec;
        msource6sec.clip = mclip6sec;
        msource9sec.clip = mclip9sec;
        msource12sec.clip = mclip12sec;
        msource15sec.clip = mclip15sec;
        trstatus = PlayerPrefs.GetInt("lastt");
        // From 0, 7 or 60, msource6sec plays; from 15 or 45, msource3sec; from 75, msource9sec. A
        // lastt of 30 or an unknown value leaves the target where it is.
        switch (trstatus)
        {
            case 0:
                
                beepsource.Play(); msource6sec.Play();
                target_animator.Play("t_retreiver_0-30", 0);
                PlayerPrefs.SetInt("lastt", 30);
                break;
            case 7:
                
                beepsource.Play(); msource6sec.Play();
                target_animator.Play("t_retreiver_7-30", 0);
                PlayerPrefs.SetInt("lastt", 30);
                break;
            case 15:
                
                beepsource.Play(); msource3sec.Play();
                target_animator.Play("t_retreiver_15-30", 0);
                PlayerPrefs.SetInt("lastt", 30);
                break;
            case 45:
              
                beepsource.Play(); msource3sec.Play();
                target_animator.Play("t_retreiver_45-30", 0);
                PlayerPrefs.SetInt("lastt", 30);
                break;
            case 60:
                
                beepsource.Play(); msource6sec.Play();
                target_animator.Play("t_retreiver_60-30", 0);
                PlayerPrefs.SetInt("lastt", 30);
                break;
            case 75:
                
                beepsource.Play(); msource9sec.Play();
                target_animator.Play("t_retreiver_75-30", 0);
                PlayerPrefs.SetInt("lastt", 30);
                break;
        }
        // The lock is released one second after the press, whichever case ran.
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
