using UnityEngine;

public class Tutorial_enable_floor : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    /// <summary>
    /// Changes this object's tag at runtime, so checks for "floortutorial" start matching it.
    /// </summary>
    public void floor_enable(){
        tag = "floortutorial";
    }
    void Update()
    {
        
    }
}
