using UnityEngine;

public class Amory_Back2 : MonoBehaviour
{
	
	public GameObject menuoptions;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Returns to the options menu by hiding the object holding this script.
    /// </summary>
    public void back2(){
    menuoptions.active = true;
    this.gameObject.active = false;
	}

    // Update is called once per frame
    void Update()
    {
        
    }
}
