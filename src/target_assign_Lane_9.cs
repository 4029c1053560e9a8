/*
 * While the player rig is inside this trigger, lane 9 is live. Entering shows its spotlight, range
 * triggers, camera and bipod, switches both the TScreen and RScreen pairs from their off object to
 * their on object, and stores the lane number. Leaving reverses each toggle.
 */
using UnityEngine;

public class target_assign_Lane_9 : MonoBehaviour {
    public GameObject Spotlight;
    public GameObject Rcamera;
    public GameObject Rtriggers;
    public GameObject TScreenOn;
    public GameObject TScreenOff;
    public GameObject RScreenOn;
    public GameObject RScreenOff;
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
        TScreenOn.active = true;
        TScreenOff.active = false;
        RScreenOn.active = true;
        RScreenOff.active = false;
   bipod1.active = true;
                     // Exit never clears this key, so it keeps the last lane entered.
                     PlayerPrefs.SetInt("rangelanetarget",9);




    }
}
void OnTriggerExit (Collider other)
{
        if (other.tag == "PlayerRig")
    {

    Spotlight.active = false;
    Rtriggers.active = false;
                     Rcamera.active =false;
        TScreenOn.active = false;
        TScreenOff.active = true;
        RScreenOn.active = false;
        RScreenOff.active = true;
   bipod1.active = false;



    }
}


}
