using UnityEngine;
using UnityEngine.SceneManagement;

public class Scope_Lens_Manager : MonoBehaviour
{
    public Material defaultm;
    public Material desertm;
    
    // Start is called before the first frame update
    void Start()
    {
       
        // The scene name must match exactly; every other scene keeps whatever material the
        // renderer already has.
        if (SceneManager.GetActiveScene().name == "Plain Desert Scene")
        {
            // Assigning material gives this renderer its own instance instead of changing the
            // shared asset.
            GetComponent<Renderer>().material = desertm;
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
