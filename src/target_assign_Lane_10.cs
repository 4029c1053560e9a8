/*
 * Lights up range lane 10 while the object tagged PlayerRig is inside this trigger, switching two
 * screen pairs (T and R) as well as the spotlight, camera, triggers and bipod. Entry stores 10
 * under rangelanetarget, and exit restores the off state.
 */
using UnityEngine;

public class target_assign_Lane_10 : MonoBehaviour
{
    public GameObject Spotlight;
    public GameObject Rcamera;
    public GameObject Rtriggers;
    public GameObject TScreenOn;
    public GameObject TScreenOff;
    public GameObject RScreenOn;
    public GameObject RScreenOff;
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
        // Only PlayerRig counts; other colliders entering or leaving change nothing.
        if (other.tag == "PlayerRig")
        {
            Spotlight.active = true;
            Rtriggers.active = true;
            Rcamera.active = true;
            TScreenOn.active = true;
            TScreenOff.active = false;
            RScreenOn.active = true;
            RScreenOff.active = false;
            bipod1.active = true;
            // Exit leaves this value in place, so it names the last lane entered until another
            // lane overwrites it.
            PlayerPrefs.SetInt("rangelanetarget", 10);

        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "PlayerRig")
        {
            Spotlight.active = false;
            Rtriggers.active = false;
            Rcamera.active = false;
            TScreenOn.active = false;
            TScreenOff.active = true;
            RScreenOn.active = false;
            RScreenOff.active = true;
            bipod1.active = false;
        }
    }
}
