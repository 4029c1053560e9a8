/*
 * Pages through three target groups on a menu, one group visible at a time. Each method shows one
 * group and sets the Next and Back buttons for that page. Group 1 shows only Next1, group 2 shows
 * Next2 and Back1, and group 3 shows only Back2.
 */
using UnityEngine;

public class targetmlocalswitch : MonoBehaviour
{
    public GameObject TargetGroup1;
    public GameObject TargetGroup2;
    public GameObject TargetGroup3;

    public GameObject Next1;
    public GameObject Next2;

    public GameObject Back1;
    public GameObject Back2;
    public void gswitch1() {
    TargetGroup1.active=false;
    TargetGroup3.active=false;
    TargetGroup2.active=true;
    Next1.active=false;
    Next2.active=true;
    Back1.active=true;
    Back2.active=false;
    }

   public void gswitch2() {
    TargetGroup1.active=false;
    TargetGroup3.active=true;
    TargetGroup2.active=false;
    Next1.active=false;
    Next2.active=false;
    Back1.active=false;
    Back2.active=true;
    }

    public void gswitchhome() {
    TargetGroup2.active=false;
    TargetGroup3.active=false;
    TargetGroup1.active=true;
    Next1.active=true;
    Next2.active=false;
    Back1.active=false;
    Back2.active=false;
    }

    /// <summary>
    /// This sets exactly the same states as gswitch1.
    /// </summary>
    public void gswitchback2() {
    TargetGroup2.active=true;
    TargetGroup3.active=false;
    TargetGroup1.active=false;
    Next1.active=false;
    Next2.active=true;
    Back1.active=true;
    Back2.active=false;
    }
}
