using UnityEngine;

public class Tutorial_teleport : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public UnityEngine.Events.UnityEvent teleported;
    /// <summary>
    /// Counts as teleported when the "PlayerRig" leaves this trigger.
    /// </summary>
    void OnTriggerExit(Collider other){
        if(other.tag == "PlayerRig"){
            teleported.Invoke();
        }
    }


    // Update is called once per frame
    void Update()
    {
        
    }
}
