using UnityEngine;
/// <summary>
/// Gun_register reports its gun to AT_load once, the first time Start runs.
/// </summary>
public class Gun_register : MonoBehaviour
{
    bool reportSpwan;
    // Start is called before the first frame update
    void Start()
    {
        if (!reportSpwan)
        {
            reportSpwan = true;
            AT_load.ins.gun_count(gameObject);
        }
    }

}
