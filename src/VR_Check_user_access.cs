/*
 * Quits the app when the Oculus Platform entitlement check returns an error; Update runs pending
 * callbacks each frame so the result arrives.
 */
using Oculus.Platform;
using UnityEngine;

public class VR_Check_user_access : MonoBehaviour
{
    void Start()
    {    
        Core.Initialize("YOUR_OCULUS_APP_ID");
        checkEntitlement();
    }

    void Update()
    {
        Request.RunCallbacks();
    }

    void checkEntitlement() {
        Entitlements.IsUserEntitledToApplication().OnComplete(getEntitlementCallback);
    }

    void getEntitlementCallback(Message msg) {
        if (msg.IsError) {
            UnityEngine.Application.Quit();
        }
    }
}
