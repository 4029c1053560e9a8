/*
 * Shows or hides Holsterobject at start from the saved HolsterB preference: 0 hides it, 1 shows
 * it.
 */
using UnityEngine;

public class Holster_Manger : MonoBehaviour
{
    public GameObject Holsterobject;
    public int hstatus;
    // Start is called before the first frame update
    void Start()
    {
        holsterstatus();
    }

    public void holsterstatus()
    {
        hstatus = PlayerPrefs.GetInt("HolsterB");
        // Any other saved value leaves the object's active state unchanged.
        switch (hstatus)
        {

            case 0:
                Holsterobject.active = false;
                break;
            case 1:
                Holsterobject.active = true;
                break;
        }
    }
    void Update()
    {

    }
}
