/*
 * Wraps three timed coroutines in Work objects, links them with Then, starts them from Start and
 * logs once WhenDone fires.
 */
using System.Collections;
using UniPrep.Utils;
using UnityEngine;

public class WorkExample : MonoBehaviour {
    void Start() {
        Work A1 = new Work(CoroutineA1());
        Work A2 = new Work(CoroutineA2());
        Work B = new Work(CoroutineB());

        // Then is called before Begin, so the links are in place when the work starts.
        A1.Then(A2).Then(B)
        .Begin().WhenDone( () => {
            Debug.Log("All work done");
        });
    }

    IEnumerator CoroutineA1() { // Work A1
        yield return new WaitForSeconds(1.0f);
        // Time.time stamps each log, showing when each coroutine ends.
        Debug.Log("A1 finished at "+Time.time);
    }

    IEnumerator CoroutineA2() { // Work A2
        yield return new WaitForSeconds(1.0f);
        Debug.Log("A2 finished at "+Time.time);
    }
    
    IEnumerator CoroutineB() {
        yield return new WaitForSeconds(10.0f);
        Debug.Log("B finished at "+Time.time);
    }

    void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) {
            
            
        }
    }
}
