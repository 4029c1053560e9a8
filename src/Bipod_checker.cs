/*
 * Polls bipodstatus every frame to show or hide one of two bipods. The key is set to 2 at start,
 * so bipod one begins hidden.
 */
using UnityEngine;

public class Bipod_checker : MonoBehaviour
{
    public GameObject bipod1;
    public GameObject bipod2;
    int status;

    // Use this for initialization
    void Start ()
    {
		PlayerPrefs.SetInt("bipodstatus",2);
	}
	
	// Update is called once per frame
	void Update ()
    {
        status = PlayerPrefs.GetInt("bipodstatus");
        // Both bipods share one key, so each code changes only one bipod; any other value changes
        // nothing.
        switch (status)
        {
           
            case 2:
                bipod1.active = false;
                break;
            case 1:
                bipod1.active = true;
                break;

            case 4:
                bipod2.active = false;
                break;

            case 3:
                bipod2.active = true;
                break;
        }
    }
}
