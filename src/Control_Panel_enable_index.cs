using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Turns the pointing finger object on only while the hand is inside the panel's trigger.
/// </summary>
public class Control_Panel_enable_index : MonoBehaviour
{
    public GameObject indexf;

    // Use this for initialization
    void Start () {
		
	}
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Control_Panel")
        {
            indexf.active= true;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "Control_Panel")
        {
            indexf.active = false;
        }
    }
    // Update is called once per frame
    void Update () {
		
	}
}
