/*
 * Checks, through the test engine, that the signed-in user's ID reaches an OvrAvatar once its
 * receiver is enabled, and that a saved colour string is parsed into the material switcher's base
 * colour and spread to avatar render parts as they appear. The second test covers the other paths:
 * with no signed-in user the ID stays null, and an unparseable colour leaves the base colour as it
 * was but is still saved to PlayerPrefs.
 */
using Oculus.Platform;
using Oculus.Platform.Models;
using UnityEngine;
using Xunit;

public class AvatarTests : EngineTest
{
    /// <summary>
    /// Builds a render part with two materials so that a test can tell the first material's colour
    /// from the second's.
    /// </summary>
    static Renderer Part(string name)
    {
        var renderer = Host.Make(name).AddComponent<Renderer>();
        renderer.materials = new[] { new Material("skin"), new Material("shine") };
        return renderer;
    }

    [Fact]
    public void SignedInIdAndSavedColourReachTheAvatar()
    {
        Core.signedInUser = new User { ID = 4242 };
        Host.Make("Avatar Manager").AddComponent<AvatarManager>();
        GameObject avatarObject = Host.Make("Avatar");
        // Kept inactive until the receiver and its flag are set, so the activation two lines down
        // finds them already wired.
        avatarObject.SetActive(false);
        var avatar = avatarObject.AddComponent<OvrAvatar>();
        avatarObject.AddComponent<Avatar_id_receiver>().myAvatar = avatar;
        avatarObject.GetComponent<Avatar_id_receiver>().aenable = true;
        avatarObject.SetActive(true);
        Assert.Equal("4242", avatar.oculusUserID);

        PlayerPrefs.SetString("Saved_Av_Color", "#00FF00");
        var switcher = avatarObject.AddComponent<AvatarMaterialSwitcher>();
        switcher.alwaysOn = false;
        avatarObject.AddComponent<RandomColorChanger>();
        Renderer hand = Part("hand_left_renderPart_0");
        Engine.Step();
        Assert.Equal(new Color(0, 1, 0, 1), switcher.baseColor);
        // After one step the saved colour is held in baseColor, but the hand's first material has
        // not received it yet.
        Assert.Equal(new Color(0, 0, 0, 0), hand.materials[0].GetColor("_BaseColor"));

        Renderer body = Part("body_renderPart_2");
        Engine.Step();
        Assert.Equal(new Color(0, 1, 0, 1), hand.materials[1].GetColor("_BaseColor"));
        Assert.Equal(5f, body.materials[0].GetFloat("_RimIntensity"));

        switcher.remotecolor("blue");
        Renderer controller = Part("controller_left_renderPart_0");
        Engine.Step();
        // The remote colour is not applied at once: one step later the hand is still green, and
        // only after a second does it turn blue.
        Assert.Equal(new Color(0, 1, 0, 1), hand.materials[0].GetColor("_BaseColor"));
        Engine.Run(1f);
        Assert.Equal(new Color(0, 0, 1, 1), hand.materials[0].GetColor("_BaseColor"));
        Assert.Equal(new Color(0, 0, 1, 1), controller.materials[0].GetColor("_BaseColor"));
        Assert.Equal("blue", PlayerPrefs.GetString("Saved_Av_Color"));
    }

    [Fact]
    public void WithoutASignedInUserOrAValidColourNothingChanges()
    {
        Host.Make("Avatar Manager").AddComponent<AvatarManager>();
        var avatar = Host.Make("Avatar").AddComponent<OvrAvatar>();
        AvatarManager.ins.oid_callback(avatar);
        Assert.Null(avatar.oculusUserID);

        var switcher = Host.Make("Switcher").AddComponent<AvatarMaterialSwitcher>();
        switcher.baseColor = Color.red;
        switcher.remotecolor("not a colour");
        Assert.Equal(Color.red, switcher.baseColor);
        Assert.Equal("not a colour", PlayerPrefs.GetString("Saved_Av_Color"));
    }
}
