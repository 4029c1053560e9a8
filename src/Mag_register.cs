using UnityEngine;
/// <summary>
/// Mag_register reports its magazine to AT_load once, the first time Start runs.
/// </summary>
public class Mag_register : MonoBehaviour
{
    bool reportSpwan;
    // Start is called before the first frame update
    void Start()
    {
        if (!reportSpwan)
        {
            reportSpwan = true;
            AT_load.ins.mag_count(gameObject);
        }
    }

}
