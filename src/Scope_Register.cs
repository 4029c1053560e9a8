using UnityEngine;

public class Scope_Register : MonoBehaviour
{
    private bool reportSpwan;

    // Start is called before the first frame update
    void Start()
    {

        // The flag makes sure this object reports itself to AT_load only once.
        if (!reportSpwan)
        {
            reportSpwan = true;
            // AT_load.ins must already exist when this Start runs.
            AT_load.ins.scope_count(gameObject);
        }
    }
}
