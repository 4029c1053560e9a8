using UnityEngine;
using UnityEngine.UI;

public class Autoscore_Target : MonoBehaviour
{
    public Text tscore;
    public float scorenow;

    // Use this for initialization
    void Start ()
    {
		
	}
    /// <summary>
    /// The damage amount is ignored; each hit reports this target's fixed scorenow upward to the
    /// score manager.
    /// </summary>
    void Damage(float damage)
    {
      tscore.SendMessageUpwards("Score", scorenow, SendMessageOptions.DontRequireReceiver);
    }	
	// Update is called once per frame
	void Update ()
    {
		
	}
}
