using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Touch button for the drill menu: only the collider tagged "Lindexfinger" fires the event.
/// </summary>
public class Autoscore_menu_select : MonoBehaviour
{
    public UnityEvent aselect;
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Lindexfinger")
        {
            aselect.Invoke();
        }
    }
    // Use this for initialization
    void Start ()
    {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
