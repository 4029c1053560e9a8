using UnityEngine;
using UniPrep.Utils;

public class MonitorDemo : MonoBehaviour {
    // Start is called before the first frame update
    public GameObject toMonitor;
    void Start() {
        // Logs the collider name of every collision toMonitor receives.
        toMonitor.AddMonitor().HandleCollisionEnter(collision => {
            Debug.Log("Object Collided with " + collision.collider.name);
        });
    }
}
