/*
 * Starts the Oculus Platform SDK on Android with an app ID. Initialize returns the native call's
 * bool, and AsyncInitialize wraps the native call in a Request for a PlatformInitialize result.
 * Both reject a null or empty ID with a UnityException before calling native code.
 */
using Oculus.Platform;
using Oculus.Platform.Models;
using UnityEngine;

namespace Oculus.Platform
{
  public class AndroidPlatform
  {
    public bool Initialize(string appId)
    {
      if (string.IsNullOrEmpty(appId))
      {
        throw new UnityException("AppID must not be null or empty");
      }
      return CAPI.ovr_UnityInitWrapper(appId);
    }
    public Request<PlatformInitialize> AsyncInitialize(string appId)
    {
      if (string.IsNullOrEmpty(appId))
      {
        throw new UnityException("AppID must not be null or empty");
      }
      return new Request<PlatformInitialize>(CAPI.ovr_UnityInitWrapperAsynchronous(appId));
    }
  }
}
