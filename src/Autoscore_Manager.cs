/*
 * Runs a timed scoring round. start30, start60 or start90 sets the length, hides the menu and
 * triggers, and resets the score. The first Score message after that, as sent upward by a target's
 * Damage, starts the atimer countdown, and each accepted hit adds points and beeps. When the
 * countdown ends, enablet drops to 0 so later hits are ignored, and the menu returns.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Autoscore_Manager : MonoBehaviour
{
    public Text scorekeeper;
    public Text timergo;
    /// <summary>
    /// 1 means the next accepted hit starts the countdown; atimer and OnDisable set it back to 1.
    /// </summary>
    public int startnew=1;
   
    public AudioClip beepsound;
    public AudioClip beepwarned;
    public AudioClip regbeeped;

    public AudioSource beepsource;
    public AudioSource beepwarn;
    public AudioSource regbeep;

    public GameObject selectmenu;
    public GameObject Beginscreen;

    public GameObject atrigger;
    public GameObject btrigger;
    public GameObject ctrigger;

    public Text oldscore;
    public float scorenow2;
    public int ctime=60;
    public float oldscored;
    /// <summary>
    /// Hits count only while this is 1; reset_score sets it, and atimer and OnDisable clear it.
    /// </summary>
    public int enablet;

    void Start()
    {
        beepsource.clip = beepsound;
        beepwarn.clip = beepwarned;
        regbeep.clip = regbeeped;
    }
    public void start30()
    {
        ctime = 30;
        regbeep.Play();
        selectmenu.active = false;
        Beginscreen.active = true;
        atrigger.active = false;
        btrigger.active = false;
        ctrigger.active = false;
        reset_score();
    }
    void reset_score()
    {
        // The total is saved before zeroing, so a round that ended at 150 shows OLD SCORE: 150
        // here.
        oldscored = scorenow2;
        oldscore.text = "OLD SCORE: " + oldscored;
        scorenow2 = 0;
        scorekeeper.text = "SCORE: 0";
        timergo.text = "00:" + ctime;
        enablet = 1;
        StartCoroutine(cleartarget());
    }
    void OnEnable()
    {
        StartCoroutine(cleartarget());
    }
    void OnDisable()
    {
        oldscored = scorenow2;
        oldscore.text = "OLD SCORE: 0" ;
        scorenow2 = 0;
        scorekeeper.text = "SCORE: 0";
        timergo.text = "00:00";
        ctime = 0;
        enablet = 0;
        startnew = 1;
        StartCoroutine(cleartarget());
        selectmenu.active = true;
        Beginscreen.active = false;
        atrigger.active = true;
        btrigger.active = true;
        ctrigger.active = true;
    }
    public void start60()
    {
        ctime = 60;
        regbeep.Play();
        selectmenu.active = false;
        Beginscreen.active = true;
        atrigger.active = false;
        btrigger.active = false;
        ctrigger.active = false;
        reset_score();
    }
    public void start90()
    {
        ctime = 90;
        regbeep.Play();
        selectmenu.active = false;
        Beginscreen.active = true;
        atrigger.active = false;
        btrigger.active = false;
        ctrigger.active = false;
        reset_score();
    }
    void Score(float scorenow)
    {
        if (enablet == 1)
        {
            // Keeps the countdown from starting twice in a round: the flag is cleared here and
            // restored only when atimer finishes or the object is disabled.
            if (startnew == 1)
            {
                StartCoroutine(atimer(ctime));
                startnew = 0;
                Beginscreen.active = false;
            }
            scorenow2 += scorenow;
            scorekeeper.text = "SCORE: " + scorenow2.ToString();
            beepsource.Play();
        }

    }
    /// <summary>
    /// Counts down from thetime in one-second steps. For 30 it shows 00:30 down to 00:10, then
    /// 00:09 to 00:01 with a warning beep on each, about thirty seconds in all.
    /// </summary>
    IEnumerator atimer(int thetime)
    {
        for (int i = thetime; i > 0; i--)
        {
            if (i < 10)
            {
                beepwarn.Play();
                timergo.text = "00:0" + i;
            }
            else
            {
                timergo.text = "00:" + i;
            }
            yield return new WaitForSeconds(1.0f);
        }
        yield return new WaitForSeconds(0.1f);
        startnew = 1;
        enablet = 0;
        timergo.text = "00:00";
        selectmenu.active = true;
        atrigger.active = true;
        btrigger.active = true;
        ctrigger.active = true;
    }
    /// <summary>
    /// Pulses the shared PlayerPrefs key targetreset to 0 and then back to 1 half a second later.
    /// </summary>
    IEnumerator cleartarget()
    {
        PlayerPrefs.SetInt("targetreset", 0);
        yield return new WaitForSeconds(0.5f);
        PlayerPrefs.SetInt("targetreset", 1);
    }
    void Update()
    {
        
    }
}
