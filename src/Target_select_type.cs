/*
 * Switches a target selection menu between three panels. Each public method activates one of
 * cstargets, catargets or custarget and hides the other two along with cselect.
 */
using UnityEngine;

public class Target_select_type : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {   
    }
    public GameObject cstargets;
    public GameObject catargets;
    public GameObject cselect;
    public GameObject custarget;
    
    public GameObject next1;

    public void starget_select(){
        cstargets.active=true;
        // Only the cstargets choice also shows next1; the other two methods leave next1 as it was.
        next1.active=true;
        catargets.active=false;
        custarget.active=false;
        cselect.active=false;
    }

    public void atarget_select(){
        cstargets.active=false;
        catargets.active=true;
        custarget.active=false;
        cselect.active=false;
    }

    public void custarget_select(){
        custarget.active=true;
        cstargets.active=false;
        catargets.active=false;
        cselect.active=false;
    }
    // Update is called once per frame
    void Update()
    {

        
    }
}
