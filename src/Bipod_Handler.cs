/*
 * Toggles two bipods by writing codes to the shared bipodstatus key, which Bipod_checker reads
 * every frame.
 */
using UnityEngine;

public class Bipod_Handler : MonoBehaviour
{
    int bipod1State;
    int bipod2State;
    // Use this for initialization
    void Start ()
    {
	}
    public void bstatus()
    {
            // Each call flips bipod1State and writes 1 to show bipod one or 2 to hide it. The
            // state starts at 0, so the first call writes 1.
            switch (bipod1State)
            {
                case 0:
                    bipod1State = 1;
                    PlayerPrefs.SetInt("bipodstatus", 1);
                    break;
                case 1:
                    bipod1State = 0;
                    PlayerPrefs.SetInt("bipodstatus", 2);
                    break;
            }
    }

    public void bstatus2 ()
    {
            // Same toggle for bipod two, writing 3 to show it and 4 to hide it.
            switch (bipod2State)
            {
                case 0:
                    bipod2State = 1;
                    PlayerPrefs.SetInt("bipodstatus", 3);
                    break;
                case 1:
                    bipod2State = 0;
                    PlayerPrefs.SetInt("bipodstatus", 4);
                    break;
            }
        
    }
    void Update()
    {
        
    }
}
