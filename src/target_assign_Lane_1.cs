/*
 * Lights up range lane 1 while the object tagged PlayerRig is inside this trigger. Entry enables
 * the spotlight, triggers, camera and bipod, swaps the screen from its off object to its on
 * object, and stores 1 under rangelanetarget. Exit reverses the visuals.
 */
using UnityEngine;

public class target_assign_Lane_1 : MonoBehaviour
{
    public GameObject Spotlight;
    public GameObject Rcamera;
    public GameObject Rtriggers;
    public GameObject ScreenOn;
    public GameObject ScreenOff;
    public GameObject bipod1;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "PlayerRig")
        {
            Spotlight.active = true;
            Rtriggers.active = true;
            Rcamera.active = true;
            ScreenOn.active = true;
            ScreenOff.active = false;
            bipod1.active = true;
            // Not cleared on exit, so the key keeps the last lane entered.
            PlayerPrefs.SetInt("rangelanetarget", 1);

        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "PlayerRig")
        {
            Spotlight.active = false;
            Rtriggers.active = false;
            Rcamera.active = false;
            ScreenOn.active = false;
            ScreenOff.active = true;
            bipod1.active = false;
        }
    }
}
