using UnityEngine;

/// <summary>
/// Button handlers; each shows one page and hides the page it leaves.
/// </summary>
public class Amory_Back1 : MonoBehaviour
{
	
	public GameObject menuoptions;// main menu
	public GameObject handguns1;
	public GameObject handguns2;
	public GameObject attachments1;
	public GameObject attachments2;


    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// If either assignment throws, this object is hidden instead.
    /// </summary>
    public void back1(){// from page 1 of guns to the options menu
    try{
	menuoptions.active = true;
    handguns1.active = false;
	}catch (System.Exception e){
	this.gameObject.active = false;	
	}
	}
	
	public void back2(){// from page 2 of guns to the options menu
    menuoptions.active = true;
    handguns2.active = false;
	}
	

	
	public void hand1next(){
    handguns2.active = true;
    handguns1.active = false;
	}
	
	public void hand2prev(){
    handguns1.active = true;
    handguns2.active = false;
	}
	
	public void attachnext(){
    attachments2.active = true;
    attachments1.active = false;
	}
	
	public void attachprev(){
    attachments1.active = true;
    attachments2.active = false;
	}
	
	/// <summary>
	/// Both attachment pages are hidden, since either one may be showing.
	/// </summary>
	public void attachback(){
    menuoptions.active = true;
    attachments1.active = false;
	attachments2.active = false;
	}

    // Update is called once per frame
    void Update()
    {
        
    }
}
