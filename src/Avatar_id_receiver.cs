/*
 * When aenable is set, Awake hands myAvatar to AvatarManager.ins to receive the user ID.
 */
using UnityEngine;

public class Avatar_id_receiver : MonoBehaviour
{
    public OvrAvatar myAvatar;
    public bool aenable;

    void Awake()
    {
        if (aenable)
        {
            AvatarManager.ins.oid_callback(myAvatar);
        }
    }
}
