/*
 * Invokes tslide when a collider tagged "gslidet" enters this object's trigger.
 */
using UnityEngine;

public class tutorial_slide : MonoBehaviour
{
    
    public UnityEngine.Events.UnityEvent tslide;

    void OnTriggerEnter(Collider other){
        if(other.gameObject.tag == "gslidet"){
            tslide.Invoke(); 
            
        }
    }
}
