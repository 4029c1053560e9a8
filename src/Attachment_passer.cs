using UnityEngine;

public class Attachment_passer : MonoBehaviour
{
	
	// Use this for initialization
	void Start ()
	{
	
	}

	public void attachmentgo()
	{
		// Hides this object rather than destroying it, so it can be shown again.
		gameObject.active = false;
	}


	// Update is called once per frame
	void Update ()
	{
	
	}
}
