using UnityEngine;
using UnityEngine.Events;

public class Start_trigger : MonoBehaviour
{
    public GameObject gonow;
    public GameObject Self;
    public UnityEvent kickoff;
    public GameObject hud;

    // Start is called before the first frame update
    void Start()
    {
        
    }
    
    /// <summary>
    /// Runs when the start target is shot: shows the HUD, fires kickoff, then hides the target so
    /// it cannot trigger again.
    /// </summary>
    private void Damage(float damage)
    {
        hud.active = true;
        kickoff.Invoke();
        Self.active = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
