/*
 * Runs a timed target session over a grid of 16 lanes by 8 distances of target objects, driven by
 * UI button calls. Menu methods set the session minutes, how long each target stays up and how
 * many rise per round, and flip per-lane and per-distance flags. begin_targets then starts two
 * coroutines in the same frame: activatetargets gathers the target at every enabled lane and
 * distance pair and keeps raising random ones by message, while atimer counts the session down on
 * the status board. When the countdown ends, atimer stops the pop-up loop, sends Power 2 to the
 * gathered targets and shows the close button, whose cbuttonex clears the list and returns to the
 * menu. Hit methods count hits per distance, rewrite that distance's label and play its sound. A
 * shared counter on AT_load.ins is raised at Start and at session end and lowered at session
 * start, and it decides whether the pointer is hidden when a session begins.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using CurvedUI;

public class Target_Hit_handler : MonoBehaviour
{


    /// <summary>
    /// Filled by activatetargets at each session start and emptied by cbuttonex. atimer sends the
    /// end message to everything in it, so it must be cleared between sessions; otherwise the next
    /// build appends to it and earlier entries stay in the draw.
    /// </summary>
    public List<GameObject> activetargets = new List<GameObject>();


    /// <summary>
    /// SwitchHandTo re-parents this pointer under the controller. It is shown at Start and at
    /// session end, and begin_targets may hide it.
    /// </summary>
    public GameObject lpointer;
    /// <summary>
    /// begin_targets swaps the menu for the status board, and cbuttonex swaps them back.
    /// </summary>
    public GameObject mmenu;
    public GameObject mstatus;


    //lane 1
    public GameObject L1targets50;
    /// <summary>
    /// Each lane has one slot per distance. activatetargets reads a slot only when both its lane
    /// flag and its distance flag are on.
    /// </summary>
    public GameObject L1targets75;
    public GameObject L1targets100;
    public GameObject L1targets150;
    public GameObject L1targets175;
    public GameObject L1targets200;
    public GameObject L1targets250;
    public GameObject L1targets300;
    //lane 2
    public GameObject L2targets50;
    public GameObject L2targets75;
    public GameObject L2targets100;
    public GameObject L2targets150;
    public GameObject L2targets175;
    public GameObject L2targets200;
    public GameObject L2targets250;
    public GameObject L2targets300;
    //lane 3
    public GameObject L3targets50;
    public GameObject L3targets75;
    public GameObject L3targets100;
    public GameObject L3targets150;
    public GameObject L3targets175;
    public GameObject L3targets200;
    public GameObject L3targets250;
    public GameObject L3targets300;
    //lane 4
    public GameObject L4targets50;
    public GameObject L4targets75;
    public GameObject L4targets100;
    public GameObject L4targets150;
    public GameObject L4targets175;
    public GameObject L4targets200;
    public GameObject L4targets250;
    public GameObject L4targets300;
    //lane 5
    public GameObject L5targets50;
    public GameObject L5targets75;
    public GameObject L5targets100;
    public GameObject L5targets150;
    public GameObject L5targets175;
    public GameObject L5targets200;
    public GameObject L5targets250;
    public GameObject L5targets300;
    //lane 6
    public GameObject L6targets50;
    public GameObject L6targets75;
    public GameObject L6targets100;
    public GameObject L6targets150;
    public GameObject L6targets175;
    public GameObject L6targets200;
    public GameObject L6targets250;
    public GameObject L6targets300;
    //lane 7
    public GameObject L7targets50;
    public GameObject L7targets75;
    public GameObject L7targets100;
    public GameObject L7targets150;
    public GameObject L7targets175;
    public GameObject L7targets200;
    public GameObject L7targets250;
    public GameObject L7targets300;
    //lane 8
    public GameObject L8targets50;
    public GameObject L8targets75;
    public GameObject L8targets100;
    public GameObject L8targets150;
    public GameObject L8targets175;
    public GameObject L8targets200;
    public GameObject L8targets250;
    public GameObject L8targets300;
    //lane 9
    public GameObject L9targets50;
    public GameObject L9targets75;
    public GameObject L9targets100;
    public GameObject L9targets150;
    public GameObject L9targets175;
    public GameObject L9targets200;
    public GameObject L9targets250;
    public GameObject L9targets300;
    //lane 10
    public GameObject L10targets50;
    public GameObject L10targets75;
    public GameObject L10targets100;
    public GameObject L10targets150;
    public GameObject L10targets175;
    public GameObject L10targets200;
    public GameObject L10targets250;
    public GameObject L10targets300;
    //lane 11
    public GameObject L11targets50;
    public GameObject L11targets75;
    public GameObject L11targets100;
    public GameObject L11targets150;
    public GameObject L11targets175;
    public GameObject L11targets200;
    public GameObject L11targets250;
    public GameObject L11targets300;
    //lane 12
    public GameObject L12targets50;
    public GameObject L12targets75;
    public GameObject L12targets100;
    public GameObject L12targets150;
    public GameObject L12targets175;
    public GameObject L12targets200;
    public GameObject L12targets250;
    public GameObject L12targets300;
    //lane 13
    public GameObject L13targets50;
    public GameObject L13targets75;
    public GameObject L13targets100;
    public GameObject L13targets150;
    public GameObject L13targets175;
    public GameObject L13targets200;
    public GameObject L13targets250;
    public GameObject L13targets300;
    //lane 14
    public GameObject L14targets50;
    public GameObject L14targets75;
    public GameObject L14targets100;
    public GameObject L14targets150;
    public GameObject L14targets175;
    public GameObject L14targets200;
    public GameObject L14targets250;
    public GameObject L14targets300;
    //lane 15
    public GameObject L15targets50;
    public GameObject L15targets75;
    public GameObject L15targets100;
    public GameObject L15targets150;
    public GameObject L15targets175;
    public GameObject L15targets200;
    public GameObject L15targets250;
    public GameObject L15targets300;
    //lane 16
    public GameObject L16targets50;
    public GameObject L16targets75;
    public GameObject L16targets100;
    public GameObject L16targets150;
    public GameObject L16targets175;
    public GameObject L16targets200;
    public GameObject L16targets250;
    public GameObject L16targets300;


    //status board texts
    public Text rtimedisplay;
    /// <summary>
    /// atimer writes both timer labels every tick, but during the last 10 seconds it shows only the
    /// red one; cbuttonex switches them back.
    /// </summary>
    public Text timeremain;
    public Text timeremain_red;
    public Text targettimedisp;
    public Text activetargetsdisp;

    //activation display status 
    public GameObject sbutton;
    /// <summary>
    /// Shown when the countdown ends; its handler cbuttonex closes the session.
    /// </summary>
    public GameObject cbutton;

    //distance
    public bool use50;
    public bool use75;
    public bool use100;
    public bool use150;
    public bool use175;
    public bool use200;
    public bool use250;
    public bool use300;

    //lane usage
    public bool usel1;
    public bool usel2;
    public bool usel3;
    public bool usel4;
    public bool usel5;
    public bool usel6;
    public bool usel7;
    public bool usel8;
    public bool usel9;
    public bool usel10;
    public bool usel11;
    public bool usel12;
    public bool usel13;
    public bool usel14;
    public bool usel15;
    public bool usel16;

    //hit counters
    int i50;
    int i75;
    int i100;
    int i150;
    int i175;
    int i200;
    int i250;
    int i300;

    /// <summary>
    /// Each label shows its distance and hit count and is rewritten on every hit.
    /// </summary>
    public Text t50;
    public Text t75;
    public Text t100;
    public Text t150;
    public Text t175;
    public Text t200;
    public Text t250;
    public Text t300;

    //player1
    public AudioSource p1;
    /// <summary>
    /// Played once per second during the last 10 seconds of the countdown.
    /// </summary>
    public AudioSource beepwarn;

    //sounds
    public AudioClip au50;
    public AudioClip au75;
    public AudioClip au100;
    public AudioClip au150;
    public AudioClip au175;
    public AudioClip au200;
    public AudioClip au250;
    public AudioClip au300;

    //distance counters
    int ci50 = 1;
    /// <summary>
    /// Each distance counter pairs with its use flag and starts at 1, the value that makes the next
    /// toggle turn the flag off.
    /// </summary>
    int ci75 = 1;
    int ci100 = 1;
    int ci150 = 1;
    int ci175 = 1;
    int ci200 = 1;
    int ci250 = 1;
    int ci300 = 1;

    //lane counters
    int ulane1 = 1;
    /// <summary>
    /// Lane counters work like the distance counters, one per usel flag, each starting at 1.
    /// </summary>
    int ulane2 = 1;
    int ulane3 = 1;
    int ulane4 = 1;
    int ulane5 = 1;
    int ulane6 = 1;
    int ulane7 = 1;
    int ulane8 = 1;
    int ulane9 = 1;
    int ulane10 = 1;
    int ulane11 = 1;
    int ulane12 = 1;
    int ulane13 = 1;
    int ulane14 = 1;
    int ulane15 = 1;
    int ulane16 = 1;

    //infi loop toggle
    int loophold = 1;

    //target time to appear showtime
    int targettime = 6;

    //how many active targets
    int activetargetsnow = 2;

    //the game time
    float rtime = 3;

    public void rtime_increase()
    {
        // rtime holds whole minutes from 1 to 10 and starts at 3. The label is padded to two
        // digits, so 9 shows as 09 and 10 as 10.
        if (rtime < 10)
        {
            rtime++;

            if (rtime == 10)
            {
                rtimedisplay.text = rtime.ToString();
            }
            else
            {
                rtimedisplay.text = "0" + rtime.ToString();
            }
            
        }
    }

    public void rtime_decrease()
    {
        // A decrease can never produce 10, so the zero pad is always right here; 1 is the floor.
        if (rtime > 1)
        {
            rtime--;
            rtimedisplay.text = "0" + rtime.ToString();
        }
    }

    public void targettime_increase()
    {
        // Seconds each raised target stays up, from 1 to 10, default 6. activatetargets hands this
        // to every raised target and also waits on it between rounds.
        if (targettime < 10)
        {
            targettime++;
            targettimedisp.text = targettime.ToString();
        }
    }

    public void targettime_decrease()
    {
        // 1 is the lowest value; even a show time of 1 still gets the extra second of wait between
        // rounds.
        if (targettime > 1)
        {
            targettime--;
            targettimedisp.text = targettime.ToString();
        }
    }

    public void activetargets_increase()
    {
        // Targets raised per round, from 1 to 10, default 2. Picks may repeat, so fewer distinct
        // targets can rise in a round.
        if (activetargetsnow < 10)
        {
            activetargetsnow++;
            activetargetsdisp.text = activetargetsnow.ToString();
        }
    }

    public void activetargets_decrease()
    {
        // The floor of 1 keeps at least one pick in every round.
        if (activetargetsnow > 1)
        {
            activetargetsnow--;
            activetargetsdisp.text = activetargetsnow.ToString();
        }
    }

    //hit registery
    public void a50()
    {
        // Each hit method counts its distance, rewrites its label and plays that distance's clip
        // on the shared source p1. Play restarts the one source, so a hit during another hit's
        // sound cuts that sound off.
        i50 = i50 + 1;

        // The two spaces after 50m keep every label prefix six characters wide, the same as 100m:
        // followed by one space.
        t50.text = "50m:  " + i50.ToString();
        p1.clip = au50;
        p1.Play();
    }

    public void a75()
    {
        // Same as a50, using the 75 m counter, label and clip.
        i75 = i75 + 1;

        t75.text = "75m:  " + i75.ToString();
        p1.clip = au75;
        p1.Play();
    }

    public void a100()
    {
        i100 = i100 + 1;

        t100.text = "100m: " + i100.ToString();
        p1.clip = au100;
        p1.Play();
    }

    public void a150()
    {
        i150 = i150 + 1;

        t150.text = "150m: " + i150.ToString();
        p1.clip = au150;
        p1.Play();
    }

    public void a175()
    {
        i175 = i175 + 1;

        t175.text = "175m: " + i175.ToString();
        p1.clip = au175;
        p1.Play();
    }

    public void a200()
    {
        i200 = i200 + 1;

        t200.text = "200m: " + i200.ToString();
        p1.clip = au200;
        p1.Play();
    }

    public void a250()
    { 
        i250= i250+ 1;

        t250.text = "250m: " + i250.ToString();
        p1.clip = au250;
        p1.Play();
    }

    public void a300()
    {
        i300 = i300 + 1;

        t300.text = "300m: " + i300.ToString();
        p1.clip = au300;
        p1.Play();
    }

    //use distances
    public void ch50()
    {

        // ci50 starts at 1, so the first call sets use50 false and the second sets it true; calls
        // then alternate. The counter, not use50 itself, picks the branch, so a value set in the
        // Inspector is overwritten by the first call.
        if (ci50 == 0)
        {
            use50 = true;
            ci50++;
        }
        else if (ci50 == 1)
        {
            use50 = false;
            ci50--;
        }

    }

    public void ch75()
    {
        // Same alternation as ch50; the first call sets use75 false.
        if (ci75 == 0)
        {
            use75 = true;
            ci75++;
        }
        else if (ci75 == 1)
        {
            use75 = false;
            ci75--;
        }
    }

    public void ch100()
    {
        if (ci100 == 0)
        {
            use100 = true;
            ci100++;
        }
        else if (ci100 == 1)
        {
            use100 = false;
            ci100--;
        }
    }

    public void ch150()
    {
        if (ci150 == 0)
        {
            use150 = true;
            ci150++;
        }
        else if (ci150 == 1)
        {
            use150 = false;
            ci150--;
        }
    }

    public void ch175()
    {
        if (ci175 == 0)
        {
            use175 = true;
            ci175++;
        }
        else if (ci175 == 1)
        {
            use175 = false;
            ci175--;
        }
    }

    public void ch200()
    {
        if (ci200 == 0)
        {
            use200 = true;
            ci200++;
        }
        else if (ci200 == 1)
        {
            use200 = false;
            ci200--;
        }
    }

    public void ch250()
    {
        if (ci250 == 0)
        {
            use250 = true;
            ci250++;
        }
        else if (ci250 == 1)
        {
            use250 = false;
            ci250--;
        }
    }

    public void ch300()
    {
        if (ci300 == 0)
        {
            use300 = true;
            ci300++;
        }
        else if (ci300 == 1)
        {
            use300 = false;
            ci300--;
        }
    }



    /////use lanes/////
    public void use_lane_1()
    {

        // Same two-state counter as the distance toggles. ulane1 starts at 1, so the first press
        // turns lane 1 off and the next press turns it on.
        if (ulane1 == 0)
        {
            usel1 = true;
            ulane1++;
        }
        else if (ulane1 == 1)
        {
            usel1 = false;
            ulane1--;
        }

    }

    public void use_lane_2()
    {

        // Same alternation as use_lane_1, for lane 2.
        if (ulane2 == 0)
        {
            usel2 = true;
            ulane2++;
        }
        else if (ulane2 == 1)
        {
            usel2 = false;
            ulane2--;
        }

    }

    public void use_lane_3()
    {

        if (ulane3 == 0)
        {
            usel3 = true;
            ulane3++;
        }
        else if (ulane3 == 1)
        {
            usel3 = false;
            ulane3--;
        }

    }

    public void use_lane_4()
    {

        if (ulane4 == 0)
        {
            usel4 = true;
            ulane4++;
        }
        else if (ulane4 == 1)
        {
            usel4 = false;
            ulane4--;
        }

    }

    public void use_lane_5()
    {

        if (ulane5 == 0)
        {
            usel5 = true;
            ulane5++;
        }
        else if (ulane5 == 1)
        {
            usel5 = false;
            ulane5--;
        }

    }

    public void use_lane_6()
    {

        if (ulane6 == 0)
        {
            usel6 = true;
            ulane6++;
        }
        else if (ulane6 == 1)
        {
            usel6 = false;
            ulane6--;
        }

    }

    public void use_lane_7()
    {

        if (ulane7 == 0)
        {
            usel7 = true;
            ulane7++;
        }
        else if (ulane7 == 1)
        {
            usel7 = false;
            ulane7--;
        }

    }

    public void use_lane_8()
    {

        if (ulane8 == 0)
        {
            usel8 = true;
            ulane8++;
        }
        else if (ulane8 == 1)
        {
            usel8 = false;
            ulane8--;
        }

    }


    public void use_lane_9()
    {

        if (ulane9 == 0)
        {
            usel9 = true;
            ulane9++;
        }
        else if (ulane9 == 1)
        {
            usel9 = false;
            ulane9--;
        }

    }

    public void use_lane_10()
    {

        if (ulane10 == 0)
        {
            usel10 = true;
            ulane10++;
        }
        else if (ulane10 == 1)
        {
            usel10 = false;
            ulane10--;
        }

    }

    public void use_lane_11()
    {

        if (ulane11 == 0)
        {
            usel11 = true;
            ulane11++;
        }
        else if (ulane11 == 1)
        {
            usel11 = false;
            ulane11--;
        }

    }

    public void use_lane_12()
    {

        if (ulane12 == 0)
        {
            usel12 = true;
            ulane12++;
        }
        else if (ulane12 == 1)
        {
            usel12 = false;
            ulane12--;
        }

    }

    public void use_lane_13()
    {

        if (ulane13 == 0)
        {
            usel13 = true;
            ulane13++;
        }
        else if (ulane13 == 1)
        {
            usel13 = false;
            ulane13--;
        }

    }


    public void use_lane_14()
    {

        if (ulane14 == 0)
        {
            usel14 = true;
            ulane14++;
        }
        else if (ulane14 == 1)
        {
            usel14 = false;
            ulane14--;
        }

    }

    public void use_lane_15()
    {

        if (ulane15 == 0)
        {
            usel15 = true;
            ulane15++;
        }
        else if (ulane15 == 1)
        {
            usel15 = false;
            ulane15--;
        }

    }

    public void use_lane_16()
    {

        if (ulane16 == 0)
        {
            usel16 = true;
            ulane16++;
        }
        else if (ulane16 == 1)
        {
            usel16 = false;
            ulane16--;
        }

    }


    IEnumerator atimer (float thetime)
    {


        // thetime is in seconds, e.g. 180 for a 3-minute session, and drops by 1 after each
        // one-second wait. The loop therefore runs 180 times, and the last label it shows is
        // 00:01.
        while(thetime > 0) 
        {

            // Example: 125 s gives 2 minutes and 5 seconds, shown as 02:05.
            int minutes = Mathf.FloorToInt(thetime / 60F);
            int seconds = Mathf.FloorToInt(thetime % 60F);

            // From 10 s down, every tick beeps and the red label replaces the normal one; both
            // labels are still written each tick.
            if (thetime < 11)
            {
                beepwarn.Play();
                timeremain_red.gameObject.SetActive(true);
                timeremain.gameObject.SetActive(false);
                timeremain_red.text = minutes.ToString("00") + ":" + seconds.ToString("00");
           
            }

            timeremain.text = minutes.ToString("00") + ":" + seconds.ToString("00");

            yield return new WaitForSeconds(1.0f);
            thetime -= 1;
        }

        // The loop exits before a zero is written, so the final 00:00 is set here.
        timeremain_red.text = "00:00";

        // Ends the pop-up loop, also one still waiting out a round, so it cannot run on into the
        // next session. Then sends Power 2 to every target in the list, even those not currently
        // raised.
        StopCoroutine("activatetargets");
        foreach (var g in activetargets)
        {
            g.BroadcastMessage("Power", 2);
        }

        // Paired with the decrement in begin_targets, this brings the shared counter back to its
        // value before the session.
        AT_load.ins.lplock++;
        
        // The pointer is re-attached and shown so the player can press the close button that
        // appears next.
        SwitchHandTo(CurvedUIInputModule.Hand.Right);
        lpointer.active = true;
        cbutton.active = true;
    }


    public void cbuttonex()
    {
        // Restores the normal timer label that atimer hid during the last 10 seconds.
        timeremain_red.gameObject.SetActive(false);
        timeremain.gameObject.SetActive(true);

        // activatetargets appends without clearing. Without this, the next session would keep the
        // previous selections and hold repeated entries that get drawn more often.
        activetargets.Clear();

        // Returns from the status board to the menu for the next session.
        cbutton.active = false;
        mstatus.active = false;
        mmenu.active = true;




    }

    /// <summary>
    /// Builds the candidate list, in lane order within each distance, then raises activetargetsnow
    /// random picks every round. When no distance or lane is on, the list is empty and no round
    /// runs.
    /// </summary>
    IEnumerator activatetargets()
    {
        
        //distance 50
       if (use50 == true)
       {
            // Flags are read only here, once per session, so toggling a lane or distance during a
            // session takes effect at the next start. Example: lanes 2 and 5 with distances 50 and
            // 100 give L2 50, L5 50, L2 100, L5 100.
            if (usel1 == true) { activetargets.Add(L1targets50); }
            if (usel2 == true) { activetargets.Add(L2targets50); }
            if (usel3 == true) { activetargets.Add(L3targets50); }
            if (usel4 == true) { activetargets.Add(L4targets50); }
            if (usel5 == true) { activetargets.Add(L5targets50); }
            if (usel6 == true) { activetargets.Add(L6targets50); }
            if (usel7 == true) { activetargets.Add(L7targets50); }
            if (usel8 == true) { activetargets.Add(L8targets50); }
            if (usel9 == true) { activetargets.Add(L9targets50); }
            if (usel10 == true) { activetargets.Add(L10targets50); }
            if (usel11 == true) { activetargets.Add(L11targets50); }
            if (usel12 == true) { activetargets.Add(L12targets50); }
            if (usel13 == true) { activetargets.Add(L13targets50); }
            if (usel14 == true) { activetargets.Add(L14targets50); }
            if (usel15 == true) { activetargets.Add(L15targets50); }
            if (usel16 == true ) { activetargets.Add(L16targets50); }
       }

       //ud75
       if (use75 == true)
       {
            // Each distance block adds the same lanes again at its own distance, so the pool size
            // is enabled lanes times enabled distances; 4 lanes and 2 distances give 8 targets.
            if (usel1 == true) { activetargets.Add(L1targets75); }
            if (usel2 == true) { activetargets.Add(L2targets75); }
            if (usel3 == true) { activetargets.Add(L3targets75); }
            if (usel4 == true) { activetargets.Add(L4targets75); }
            if (usel5 == true) { activetargets.Add(L5targets75); }
            if (usel6 == true) { activetargets.Add(L6targets75); }
            if (usel7 == true) { activetargets.Add(L7targets75); }
            if (usel8 == true) { activetargets.Add(L8targets75); }
            if (usel9 == true) { activetargets.Add(L9targets75); }
            if (usel10 == true) { activetargets.Add(L10targets75); }
            if (usel11 == true) { activetargets.Add(L11targets75); }
            if (usel12 == true) { activetargets.Add(L12targets75); }
            if (usel13 == true) { activetargets.Add(L13targets75); }
            if (usel14 == true) { activetargets.Add(L14targets75); }
            if (usel15 == true) { activetargets.Add(L15targets75); }
            if (usel16 == true) { activetargets.Add(L16targets75); }
       }

       //100
       if (use100 == true)
       {
            if (usel1 == true) { activetargets.Add(L1targets100); }
            if (usel2 == true) { activetargets.Add(L2targets100); }
            if (usel3 == true) { activetargets.Add(L3targets100); }
            if (usel4 == true) { activetargets.Add(L4targets100); }
            if (usel5 == true) { activetargets.Add(L5targets100); }
            if (usel6 == true) { activetargets.Add(L6targets100); }
            if (usel7 == true) { activetargets.Add(L7targets100); }
            if (usel8 == true) { activetargets.Add(L8targets100); }
            if (usel9 == true) { activetargets.Add(L9targets100); }
            if (usel10 == true) { activetargets.Add(L10targets100); }
            if (usel11 == true) { activetargets.Add(L11targets100); }
            if (usel12 == true) { activetargets.Add(L12targets100); }
            if (usel13 == true) { activetargets.Add(L13targets100); }
            if (usel14 == true) { activetargets.Add(L14targets100); }
            if (usel15 == true) { activetargets.Add(L15targets100); }
            if (usel16 == true) { activetargets.Add(L16targets100); }
       }

       //150
       if (use150 == true)
       {
            if (usel1 == true) { activetargets.Add(L1targets150); }
            if (usel2 == true) { activetargets.Add(L2targets150); }
            if (usel3 == true) { activetargets.Add(L3targets150); }
            if (usel4 == true) { activetargets.Add(L4targets150); }
            if (usel5 == true) { activetargets.Add(L5targets150); }
            if (usel6 == true) { activetargets.Add(L6targets150); }
            if (usel7 == true) { activetargets.Add(L7targets150); }
            if (usel8 == true) { activetargets.Add(L8targets150); }
            if (usel9 == true) { activetargets.Add(L9targets150); }
            if (usel10 == true) { activetargets.Add(L10targets150); }
            if (usel11 == true) { activetargets.Add(L11targets150); }
            if (usel12 == true) { activetargets.Add(L12targets150); }
            if (usel13 == true) { activetargets.Add(L13targets150); }
            if (usel14 == true) { activetargets.Add(L14targets150); }
            if (usel15 == true) { activetargets.Add(L15targets150); }
            if (usel16 == true) { activetargets.Add(L16targets150); }
       }

       //175
       if (use175 == true)
       {
            if (usel1 == true) { activetargets.Add(L1targets175); }
            if (usel2 == true) { activetargets.Add(L2targets175); }
            if (usel3 == true) { activetargets.Add(L3targets175); }
            if (usel4 == true) { activetargets.Add(L4targets175); }
            if (usel5 == true) { activetargets.Add(L5targets175); }
            if (usel6 == true) { activetargets.Add(L6targets175); }
            if (usel7 == true) { activetargets.Add(L7targets175); }
            if (usel8 == true) { activetargets.Add(L8targets175); }
            if (usel9 == true) { activetargets.Add(L9targets175); }
            if (usel10 == true) { activetargets.Add(L10targets175); }
            if (usel11 == true) { activetargets.Add(L11targets175); }
            if (usel12 == true) { activetargets.Add(L12targets175); }
            if (usel13 == true) { activetargets.Add(L13targets175); }
            if (usel14 == true) { activetargets.Add(L14targets175); }
            if (usel15 == true) { activetargets.Add(L15targets175); }
            if (usel16 == true) { activetargets.Add(L16targets175); }
        }

       //200
       if (use200 == true)
       {
            if (usel1 == true) { activetargets.Add(L1targets200); }
            if (usel2 == true) { activetargets.Add(L2targets200); }
            if (usel3 == true) { activetargets.Add(L3targets200); }
            if (usel4 == true) { activetargets.Add(L4targets200); }
            if (usel5 == true) { activetargets.Add(L5targets200); }
            if (usel6 == true) { activetargets.Add(L6targets200); }
            if (usel7 == true) { activetargets.Add(L7targets200); }
            if (usel8 == true) { activetargets.Add(L8targets200); }
            if (usel9 == true) { activetargets.Add(L9targets200); }
            if (usel10 == true) { activetargets.Add(L10targets200); }
            if (usel11 == true) { activetargets.Add(L11targets200); }
            if (usel12 == true) { activetargets.Add(L12targets200); }
            if (usel13 == true) { activetargets.Add(L13targets200); }
            if (usel14 == true) { activetargets.Add(L14targets200); }
            if (usel15 == true) { activetargets.Add(L15targets200); }
            if (usel16 == true) { activetargets.Add(L16targets200); }
        }

       //250
       if (use250 == true)
       {
            if (usel1 == true) { activetargets.Add(L1targets250); }
            if (usel2 == true) { activetargets.Add(L2targets250); }
            if (usel3 == true) { activetargets.Add(L3targets250); }
            if (usel4 == true) { activetargets.Add(L4targets250); }
            if (usel5 == true) { activetargets.Add(L5targets250); }
            if (usel6 == true) { activetargets.Add(L6targets250); }
            if (usel7 == true) { activetargets.Add(L7targets250); }
            if (usel8 == true) { activetargets.Add(L8targets250); }
            if (usel9 == true) { activetargets.Add(L9targets250); }
            if (usel10 == true) { activetargets.Add(L10targets250); }
            if (usel11 == true) { activetargets.Add(L11targets250); }
            if (usel12 == true) { activetargets.Add(L12targets250); }
            if (usel13 == true) { activetargets.Add(L13targets250); }
            if (usel14 == true) { activetargets.Add(L14targets250); }
            if (usel15 == true) { activetargets.Add(L15targets250); }
            if (usel16 == true) { activetargets.Add(L16targets250); }
        }

       //300
       if (use300 == true)
       {
            if (usel1 == true) { activetargets.Add(L1targets300); }
            if (usel2 == true) { activetargets.Add(L2targets300); }
            if (usel3 == true) { activetargets.Add(L3targets300); }
            if (usel4 == true) { activetargets.Add(L4targets300); }
            if (usel5 == true) { activetargets.Add(L5targets300); }
            if (usel6 == true) { activetargets.Add(L6targets300); }
            if (usel7 == true) { activetargets.Add(L7targets300); }
            if (usel8 == true) { activetargets.Add(L8targets300); }
            if (usel9 == true) { activetargets.Add(L9targets300); }
            if (usel10 == true) { activetargets.Add(L10targets300); }
            if (usel11 == true) { activetargets.Add(L11targets300); }
            if (usel12 == true) { activetargets.Add(L12targets300); }
            if (usel13 == true) { activetargets.Add(L13targets300); }
            if (usel14 == true) { activetargets.Add(L14targets300); }
            if (usel15 == true) { activetargets.Add(L15targets300); }
            if (usel16 == true) { activetargets.Add(L16targets300); }
        }


       // With loophold left at 1, the loop ends through atimer's StopCoroutine rather than through
       // its own condition.
       while (loophold == 1 && activetargets.Count > 0)
       {
            // The per-round count is read fresh at the start of each round, so a change takes
            // effect at the next round, not mid-round.
            float i = activetargetsnow;
            while (i > 0)
            {

                // The integer Range excludes its upper bound, so pick is always a valid index. The
                // same target can be drawn twice in one round.
                int pick = UnityEngine.Random.Range(0, activetargets.Count);

                GameObject targ = activetargets[pick];
                // Settime must reach the target before Power 1, because Target_Manager starts its
                // up-and-down timer with the delay it last received.
                targ.BroadcastMessage("Settime", targettime);

                // The 0.2 s between picks staggers the rise. Example: 2 targets with targettime 6
                // take 0.4 s to raise; the 7 s wait below then makes each round 7.4 s long.
                yield return new WaitForSeconds(0.2f);

                targ.BroadcastMessage("Power", 1);

                i--;

            }

            // Waiting targettime plus one second after the last Power 1 gives every target raised
            // this round its full show time before the next picks.
            yield return new WaitForSeconds(targettime + 1);
       }

        // Reached only when the loop condition fails, as with an empty list, since StopCoroutine
        // ends the coroutine without running this line.
        yield return new WaitForSeconds(0.5f);
    }

    /// <summary>
    /// Both coroutines start together. The pop-up loop runs until the timer's end stops it
    /// and sends Power 2 to the targets.
    /// </summary>
    public void begin_targets()
    {

        // Started by name because atimer stops it with StopCoroutine("activatetargets"), which
        // stops only coroutines started under that string.
        StartCoroutine("activatetargets");
        // The pointer is hidden only when the shared counter is below 2 before this decrement;
        // e.g. a value of 1 hides it and then becomes 0.
        if (AT_load.ins.lplock < 2) { lpointer.active = false; }
        AT_load.ins.lplock--;
        // Swaps the menu for the status board while the session runs.
        mstatus.active = true;
        mmenu.active = false;

        // rtime minutes become seconds, e.g. 3 gives 180. The timer runs alongside the pop-up loop
        // from the same frame.
        StartCoroutine(atimer(rtime * 60));
    }

    void Start()
    {

        // rtime starts at 3, below 10, so the label reads 03.
        rtimedisplay.text = "0" + rtime.ToString();

        // Adds 1 to the shared counter and attaches the pointer to the right controller, so the
        // menu can be used from the first frame.
        AT_load.ins.lplock++;
        SwitchHandTo(CurvedUIInputModule.Hand.Right);
        lpointer.active = true;

    }



    /// <summary>
    /// Switches CurvedUIInputModule to use a selected hand
    /// </summary>
    /// <param name="newHand">Hand to use</param>
    void SwitchHandTo(CurvedUIInputModule.Hand newHand)
    {    
        CurvedUIInputModule.Instance.UsedHand = newHand;

        // The pointer follows the controller only when one exists; otherwise it stays where it is
        // and an error is logged.
        if (CurvedUIInputModule.Instance.ControllerTransform)
        {
            lpointer.transform.SetParent(CurvedUIInputModule.Instance.ControllerTransform);

            // After re-parenting, the transform is reset and then turned to look along the
            // controller's pointing direction.
            lpointer.transform.ResetTransform();
            lpointer.transform.LookAt(lpointer.transform.position + CurvedUIInputModule.Instance.ControllerPointingDirection);
        }
        else
            Debug.LogError("CURVEDUI: No Active controller that can be used as a parent of the pointer. Is the controller gameobject present on the scene and active?");
    }



    void Update()
    {
        
    }




}
