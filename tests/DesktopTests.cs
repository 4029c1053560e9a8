/*
 * Covers the desktop controls. When allTime is set, the force component turns a held left mouse
 * button into a shot: it plays the pistol sound and the muzzle particles, pushes and spins a
 * rigidbody it hits, and triggers a Start_trigger target. CameraRotation turns the camera from
 * mouse movement, but only while Left Alt is held.
 */
using UnityEngine;
using Xunit;

public class DesktopTests : EngineTest
{
    [Fact]
    public void AMouseShotSoundsPushesAndDamagesWhatItHits()
    {
        var audio = Sounds();
        GameObject gun = Host.Make("Gun");
        gun.transform.position = new Vector3(0, 1, 0);
        var shooter = gun.AddComponent<force>();
        // Without allTime the mouse is ignored, as the second test shows.
        shooter.allTime = true;
        shooter.fire = gun.AddComponent<ParticleSystem>();
        var start = Make<Start_trigger>("Start Target");
        start.transform.position = new Vector3(0.2f, 1, 10);
        start.gameObject.AddComponent<BoxCollider>();
        start.gameObject.AddComponent<Rigidbody>();
        int kicks = 0;
        start.kickoff.AddListener(() => kicks++);
        Host.Make("Behind").transform.position = new Vector3(0, 1, 20);
        Engine.Step();

        Input.SetMouseButton(0, true);
        Engine.Step();
        Engine.Step();
        Assert.True(audio.playingList.Exists(s => s.clip == audio.pistalFire && s.isPlaying));
        Assert.True(shooter.fire.isPlaying);
        // The target sits 10 units ahead along z, and the shot pushes it away along z and also
        // sets it spinning.
        Assert.True(start.GetComponent<Rigidbody>().velocity.z > 0);
        Assert.NotEqual(Vector3.zero, start.GetComponent<Rigidbody>().angularVelocity);
        Assert.True(start.hud.activeSelf);
        // Being hit shows the HUD, hides the target's own object and raises kickoff exactly once.
        Assert.False(start.Self.activeSelf);
        Assert.Equal(1, kicks);
    }

    [Fact]
    public void WithoutAllTimeTheMouseDoesNotShoot()
    {
        var audio = Sounds();
        Host.Make("Gun").AddComponent<force>();
        Engine.Step();
        Input.SetMouseButton(0, true);
        Engine.Step();
        Assert.Empty(audio.playingList.FindAll(s => s.clip == audio.pistalFire));
    }

    [Fact]
    public void LeftAltAndTheMouseTurnTheCamera()
    {
        var camera = Host.Make("Camera").AddComponent<CameraRotation>();
        camera.forceRotation = true;
        Engine.Step();
        Input.mousePosition = new Vector3(100, 100, 0);
        Engine.Step();
        // Mouse movement without Left Alt leaves the camera at its starting angles.
        Assert.Equal(Vector3.zero, camera.transform.eulerAngles);

        Input.SetKey(KeyCode.LeftAlt, true);
        Engine.Step();
        Input.mousePosition = new Vector3(50, 90, 0);
        Engine.Step();
        Vector3 turned = camera.transform.eulerAngles;
        // Moving the mouse by (-50, -10) with Alt held gives yaw 1 and pitch 359.8, which is -0.2:
        // yaw changes by -0.02 per pixel of x and pitch by +0.02 per pixel of y.
        Assert.Equal(1f, turned.y, 3);
        Assert.Equal(359.8f, turned.x, 3);
        Engine.Step();
        // A step with no mouse movement adds nothing, so the turn follows the change between
        // frames, not the mouse position.
        Assert.Equal(turned, camera.transform.eulerAngles);

        Input.SetKey(KeyCode.LeftAlt, false);
        Input.mousePosition = new Vector3(0, 0, 0);
        Engine.Step();
        // Releasing Alt stops the turning even though the mouse moves again.
        Assert.Equal(turned, camera.transform.eulerAngles);
    }
}
