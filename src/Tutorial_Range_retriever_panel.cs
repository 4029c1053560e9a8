using UnityEngine;

public class Tutorial_Range_retriever_panel : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }
    public UnityEngine.Events.UnityEvent target_retrieval_panel;
    /// <summary>
    /// Fires each time an object tagged "Lindexfinger" enters the panel.
    /// </summary>
    void OnTriggerEnter(Collider other){
        if(other.tag == "Lindexfinger"){
            target_retrieval_panel.Invoke();
        }
    }
}
