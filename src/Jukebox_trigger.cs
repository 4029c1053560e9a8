/*
 * Shows jcanvas and the pointer while an object tagged PlayerRig is inside this trigger, and hides
 * both once it leaves.
 */
using UnityEngine;

public class Jukebox_trigger : MonoBehaviour
{
    public GameObject Lpointer;
    public GameObject jcanvas;

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "PlayerRig")
        {
            jcanvas.active = true;
            Lpointer.active = true;
        }
    }
    void OnTriggerExit(Collider other)
    {
        if (other.tag == "PlayerRig")
        {
            Lpointer.active = false;
            jcanvas.active = false;
        }
    }
}
