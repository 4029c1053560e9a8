using UnityEngine;

public class Tutorial_magazine : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public UnityEngine.Events.UnityEvent mageject;

    /// <summary>
    /// Fires when this object leaves a "ClipReceiver" trigger.
    /// </summary>
    void OnTriggerExit(Collider other){

        if(other.gameObject.tag =="ClipReceiver"){ 
            mageject.Invoke();
        }
    }
}
