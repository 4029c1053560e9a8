using UnityEngine;

public class Tutorial_Ammo_add : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public UnityEngine.Events.UnityEvent ammo_added;
    /// <summary>
    /// Fires on every entry of an "Ammo"-tagged collider, so repeats raise the event again.
    /// </summary>
    void OnTriggerEnter(Collider other){
        if(other.gameObject.tag == "Ammo"){
            ammo_added.Invoke(); 
            
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
