/*
 * Drives one target on messages. Settime stores how long it stays up. Power 1 raises it through
 * tup and lowers it through tdown after that many seconds. Damage fires tdie plus the hit event of
 * each distance flag that is set.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class Target_Manager : MonoBehaviour
{

    public bool startnow;

    //Use distance
    public bool t50;
    public bool t75;
    public bool t100;
    public bool t150;
    public bool t175;
    public bool t200;
    public bool t250;
    public bool t300;

    public UnityEvent u50;
    public UnityEvent u75;
    public UnityEvent u100;
    public UnityEvent u150;
    public UnityEvent u175;
    public UnityEvent u200;
    public UnityEvent u250;
    public UnityEvent u300;

    //up and down
    public UnityEvent tup;
    public UnityEvent tdown;
    public UnityEvent tdie;

    public int Target_delay = 0;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

     //Hand the time to turn down back to the manager
     void Settime(int dtime)
     {
         // Power reads this value when it starts the timer, so Settime must arrive first; at the
         // default of 0, tdown follows almost at once.
         Target_delay = dtime;
     }
     
     //command from activation
     void Power(int status)
     {
        switch (status) {
           case 1:
                 startnow = true;
                 StartCoroutine(timemanager(Target_delay));
                 break;
             
           case 2:
                 startnow = false;
                 StopCoroutine(timemanager(Target_delay));
                 break;
     }


     }
 
     void Damage(float damage)
     {
         tdie.Invoke();
         // Setting more than one flag fires more than one event for a single hit.
         if (t50) { u50.Invoke(); }
         if (t75) { u75.Invoke(); }
         if (t100) { u100.Invoke(); }
         if (t150) { u150.Invoke(); }
         if (t175) { u175.Invoke(); }
         if (t200) { u200.Invoke(); }
         if (t250) { u250.Invoke(); }
         if (t300) { u300.Invoke(); }
     }
 
     IEnumerator timemanager (int d)
     {
          tup.Invoke();
 
          yield return new WaitForSeconds(d);
          tdown.Invoke();
     }

}
