/*
 * Sets OVRManager's tiled multi-resolution level once at start from whichever inspector flags are
 * ticked.
 */
using UnityEngine;
public class g_override : MonoBehaviour
{
    public bool FOR_Off;
    public bool FOR_low;
    public bool FOR_Med;
    public bool FOR_High;
    /// <summary>
    /// Flags are applied in order Off, low, Med, High, so when several are set the last one wins;
    /// with none set the level is left as is.
    /// </summary>
    void Start()
    {
        if (FOR_Off) { OVRManager.tiledMultiResLevel = OVRManager.TiledMultiResLevel.Off; }
        if (FOR_low) { OVRManager.tiledMultiResLevel = OVRManager.TiledMultiResLevel.LMSLow; }
        if (FOR_Med) { OVRManager.tiledMultiResLevel = OVRManager.TiledMultiResLevel.LMSMedium; }
        if (FOR_High) { OVRManager.tiledMultiResLevel = OVRManager.TiledMultiResLevel.LMSHigh; }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
