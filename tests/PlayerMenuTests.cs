/*
 * Checks Gun_Selector, the right-hand controller menu. Thumbstick up and left fire the
 * slide-release and fire-mode events. A stick click spawns one player-menu clone at the position
 * for the current lane, shows the pointer, raises the shared pointer lock and fires lockmenu.
 * Destroycanvas reverses this, but leaves the pointer on while another menu holds the lock. mmenu
 * returns to the main menu scene.
 */
using CurvedUI;
using OVRTouchSample;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class PlayerMenuTests : EngineTest
{
    Gun_Selector Selector()
    {
        Make<AT_load>().prewarm = true;
        CurvedUIInputModule.Instance.RightController = Host.Make("Right Controller").transform;
        var selector = Make<Gun_Selector>();
        // The handedness field is private, so it is set through reflection as the inspector would
        // set it.
        Inspector(selector, "m_handedness", OVRInput.Controller.RTouch);
        // The template for the clone found by the canvasclone tag; it is kept inactive so that a
        // tag search finds only the clone.
        selector.MenuObject = Host.Make("Player Menu", null, "canvasclone");
        selector.MenuObject.SetActive(false);
        return selector;
    }

    [Fact]
    public void RightStickDrivesTheGunAndOpensTheMenuAtTheLane()
    {
        var selector = Selector();
        // rangelanetarget 8 makes the menu open at rmenuPos1, as the position check shows.
        selector.rmenuPos1.position = new Vector3(8, 1, 0);
        int slides = 0, modes = 0, locks = 0, unlocks = 0;
        selector.slidereleaser.AddListener(() => slides++);
        selector.selectfirer.AddListener(() => modes++);
        selector.lockmenu.AddListener(() => locks++);
        selector.unlockmenu.AddListener(() => unlocks++);
        PlayerPrefs.SetInt("rangelanetarget", 8);
        Engine.Step();

        Host.Click(OVRInput.RawButton.RThumbstickUp);
        Host.Click(OVRInput.RawButton.RThumbstickLeft);
        Assert.Equal(1, slides);
        Assert.Equal(1, modes);

        Host.Click(OVRInput.RawButton.RThumbstick);
        Assert.Equal(new Vector3(8, 1, 0), GameObject.FindWithTag("canvasclone").transform.position);
        Assert.True(selector.Lpointer.activeSelf && selector.mlockout);
        Assert.Equal(1, AT_load.ins.lplock);
        Assert.Equal(1, locks);
        Host.Click(OVRInput.RawButton.RThumbstick);
        // A second click while the menu is open adds no second clone.
        Assert.Single(GameObject.FindGameObjectsWithTag("canvasclone"));

        selector.Destroycanvas();
        // A step lets the destroyed clone disappear before the search for it.
        Engine.Step();
        Assert.Null(GameObject.FindWithTag("canvasclone"));
        Assert.False(selector.Lpointer.activeSelf || selector.mlockout);
        Assert.Equal(0, AT_load.ins.lplock);
        Assert.Equal(1, unlocks);
    }

    [Fact]
    public void ThePointerStaysWhileAnotherMenuHoldsIt()
    {
        var selector = Selector();
        PlayerPrefs.SetInt("rangelanetarget", 1);
        Engine.Step();
        AT_load.ins.lplock = 1;
        Host.Click(OVRInput.RawButton.RThumbstick);
        selector.Destroycanvas();
        Assert.True(selector.Lpointer.activeSelf);
        // With the lock already held by another menu, closing this one gives back only its own
        // hold, so the pointer stays and the count is 1.
        Assert.Equal(1, AT_load.ins.lplock);
    }

    [Fact]
    public void MainMenuReturnsToSceneOne()
    {
        SceneManager.buildScenes.AddRange(new[] { "Loader", "Main Menu" });
        var selector = Selector();
        var tutorialHook = Make<Tutorial_Armory_spawn>();
        int armorySpawns = 0;
        tutorialHook.armory_menu_spawn.AddListener(() => armorySpawns++);
        PlayerPrefs.SetInt("LevelTransfer", 7);
        Engine.Step();
        Host.Click(OVRInput.RawButton.RThumbstick);
        // Opening the menu also fires the tutorial hook's armory event.
        Assert.Equal(1, armorySpawns);

        selector.mmenu();
        Engine.Run(0.5f);
        Assert.Equal("Main Menu", SceneManager.GetActiveScene().name);
        // Going to the main menu resets LevelTransfer to 0 and loads the menu scene within half a
        // second.
        Assert.Equal(0, PlayerPrefs.GetInt("LevelTransfer"));
    }
}
