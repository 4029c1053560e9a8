/*
 * Checks the licence gate. VR_Check_user_access initialises the platform and requests quit when
 * the entitlement is refused. AndroidPlatform rejects an empty or null app ID with a
 * UnityException before initialising the platform.
 */
using Oculus.Platform;
using UnityEngine;
using Xunit;

public class EntitlementTests : EngineTest
{
    [Fact]
    public void TheRefusedLicenceQuitsTheGame()
    {
        Host.Make("Access Check").AddComponent<VR_Check_user_access>();
        Engine.Step();
        Assert.True(Core.IsInitialized);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void AnEmptyAppIdIsRefusedBeforeThePlatformIsCalled()
    {
        var platform = new AndroidPlatform();
        Assert.Throws<UnityException>(() => platform.Initialize(""));
        Assert.Throws<UnityException>(() => platform.AsyncInitialize(null));
        // The rejected calls left the platform uninitialised.
        Assert.False(Core.IsInitialized);
        Assert.True(platform.Initialize("1234"));
        Assert.True(Core.IsInitialized);
        Assert.NotNull(platform.AsyncInitialize("1234"));
    }
}
