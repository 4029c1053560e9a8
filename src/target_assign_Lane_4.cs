/*
 * While the player rig is inside this trigger, lane 4 is live. Entering shows its spotlight, range
 * triggers, camera, bipod and lit screen, hides the unlit screen and stores the lane number.
 * Leaving reverses each toggle.
 */
using UnityEngine;

public class target_assign_Lane_4 : MonoBehaviour {
    public GameObject Spotlight;
    public GameObject Rcamera;
    public GameObject Rtriggers;
    public GameObject ScreenOn;
    public GameObject ScreenOff;

    public GameObject bipod1;
   
    // Use this for initialization
    void Start () {
       
   }

    // Update is called once per frame
    void Update () {

    }
    void OnTriggerEnter (Collider other){


    if (other.tag == "PlayerRig")
    {

        Spotlight.active = true;
         Rtriggers.active = true;
             Rcamera.active =true;
        ScreenOn.active = true;
        ScreenOff.active = false;
   bipod1.active = true;
                     // Exit never clears this key, so it keeps the last lane entered.
                     PlayerPrefs.SetInt("rangelanetarget",4);




    }
}
void OnTriggerExit (Collider other)
{
        if (other.tag == "PlayerRig")
    {

    Spotlight.active = false;
    Rtriggers.active = false;
                     Rcamera.active =false;
        ScreenOn.active = false;
        ScreenOff.active = true;
   bipod1.active = false;



    }
}
}
