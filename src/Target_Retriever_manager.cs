/*
 * Shows one range screen that matches the value stored under the "trange" PlayerPrefs key. Start
 * resets that key and three others, then Update reads "trange" every frame and sets the seven
 * screen objects so that only the screen for that value is active. Any later write to "trange"
 * changes the screen on the next frame.
 */
using UnityEngine;

public class Target_Retriever_manager : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Setting trange to 0 here means the first Update shows Screen0, whatever value was saved
        // from an earlier run.
        PlayerPrefs.SetInt("trange", 0);
        // The keys lastt, tplockout and targetreset are written here but not read anywhere in this
        // class.
        PlayerPrefs.SetInt("lastt", 0);
        PlayerPrefs.SetInt("tplockout", 0);
        PlayerPrefs.SetInt("targetreset", 1);
    }
    public int trstatus;
    public GameObject Screen0;
    public GameObject Screen7;
    public GameObject Screen15;
    public GameObject Screen30;
    public GameObject Screen45;
    public GameObject Screen60;
    public GameObject Screen75;
    void Update()
    {
        // The key is read every frame rather than cached, so a change made through PlayerPrefs
        // takes effect on the next frame.
        trstatus = PlayerPrefs.GetInt("trange");
        // Only 0, 7, 15, 30, 45, 60 and 75 have cases. Any other value, for example 20, matches
        // nothing and leaves the screens as the previous frame set them.
        switch(trstatus){
            case 0:
                Screen0.active=true;
                Screen7.active=false;
                Screen15.active=false;
                Screen30.active=false;
                Screen45.active=false;
                Screen60.active=false;
                Screen75.active=false;
            break;
            case 7:
                Screen0.active=false;
                Screen7.active=true;
                Screen15.active=false;
                Screen30.active=false;
                Screen45.active=false;
                Screen60.active=false;
                Screen75.active=false;
            break;
            case 15:
                Screen0.active=false;
                Screen7.active=false;
                Screen15.active=true;
                Screen30.active=false;
                Screen45.active=false;
                Screen60.active=false;
                Screen75.active=false;
            break;
            case 30:
                Screen0.active=false;
                Screen7.active=false;
                Screen15.active=false;
                Screen30.active=true;
                Screen45.active=false;
                Screen60.active=false;
                Screen75.active=false;
            break;
            case 45:
                Screen0.active=false;
                Screen7.active=false;
                Screen15.active=false;
                Screen30.active=false;
                Screen45.active=true;
                Screen60.active=false;
                Screen75.active=false;
            break;
            case 60:
                Screen0.active=false;
                Screen7.active=false;
                Screen15.active=false;
                Screen30.active=false;
                Screen45.active=false;
                Screen60.active=true;
                Screen75.active=false;
            break;
           case 75:
                Screen0.active=false;
                Screen7.active=false;
                Screen15.active=false;
                Screen30.active=false;
                Screen45.active=false;
                Screen60.active=false;
                Screen75.active=true;
            break;
        }
        
    }
}
