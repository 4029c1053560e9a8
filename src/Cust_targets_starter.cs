using UnityEngine;
using UnityEngine.Events;

public class Cust_targets_starter : MonoBehaviour {

    public UnityEvent goimport;

    // Start is called before the first frame update
    void Start()
    {
        // Runs once when this object starts in the scene, calling whatever listeners the Inspector
        // assigned.
        goimport.Invoke();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
