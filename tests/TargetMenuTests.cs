/*
 * Drives Target_change_handler, Target_Selector and Tutorial_TargetChange with simulated left
 * thumbstick input. Menus are inactive templates tagged "canvasclone", so FindWithTag, which only
 * sees active objects, returns the spawned copy. Paper materials come from a device file loaded by
 * AT_load, and each change is checked after one Step.
 */
using CurvedUI;
using OVRTouchSample;
using UnityEngine;
using Xunit;

public class TargetMenuTests : EngineTest
{
    static GameObject MenuTemplate(string name)
    {
        GameObject menu = Host.Make(name, null, "canvasclone");
        menu.SetActive(false);
        return menu;
    }

    /// <summary>
    /// The blank material is what the handler replaces when a target is chosen.
    /// </summary>
    static GameObject Paper(string name)
    {
        GameObject paper = Host.Make(name);
        paper.AddComponent<Renderer>().material = new Material("blank");
        return paper;
    }

    [Fact]
    public void StickClickOpensTheMenuAtTheLaneAndPaperChangesOnThatLanesTarget()
    {
        // ct3 gives f3 or, with Glow_Targets on, f3g; ctH2 gives fH2.
        Host.WriteDeviceFile("/main.21.", "material f3\nmaterial f3g\nmaterial fH2\n");
        Make<AT_load>().prewarm = true;
        CurvedUIInputModule.Instance.LeftController = Host.Make("Left Controller").transform;
        var handler = Make<Target_change_handler>();
        Inspector(handler, "m_handedness", OVRInput.Controller.LTouch);
        handler.MenuObject = MenuTemplate("Target Menu");
        handler.targetholder2 = Paper("Lane 2 Paper");
        handler.menuPos2.position = new Vector3(2, 1, 1);
        // The custom target is loaded from a temporary PNG and checked by its 3 by 2 texture size.
        handler.cust1_url = "file://" + Host.Write(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "custom-target.png"), Png);
        // Lane 2 selects menuPos2 for the menu and targetholder2 for the paper.
        PlayerPrefs.SetInt("rangelanetarget", 2);
        Engine.Step();

        Host.Click(OVRInput.RawButton.LThumbstick);
        GameObject menu = GameObject.FindWithTag("canvasclone");
        Assert.Equal(new Vector3(2, 1, 1), menu.transform.position);
        Assert.True(handler.mlockout && handler.lpointer.activeSelf);
        Assert.Equal(CurvedUIInputModule.Instance.LeftController, handler.lpointer.transform.parent);
        // A second click while mlockout is set does not spawn another menu.
        Host.Click(OVRInput.RawButton.LThumbstick);
        Assert.Single(GameObject.FindGameObjectsWithTag("canvasclone"));

        Renderer paper = handler.targetholder2.GetComponent<Renderer>();
        handler.ct3();
        Engine.Step();
        Assert.Equal("f3", paper.material.name);
        handler.ctH2();
        Engine.Step();
        Assert.Equal("fH2", paper.material.name);
        handler.Glow_Targets = true;
        handler.ct3();
        Engine.Step();
        Assert.Equal("f3g", paper.material.name);
        handler.custarget1();
        Engine.Step();
        Assert.Equal(3, paper.material.mainTexture.width);
        Assert.Equal(2, paper.material.mainTexture.height);

        // Closing removes the copy, clears mlockout and hides the pointer.
        handler.Destroycanvas();
        Engine.Step();
        Assert.Null(GameObject.FindWithTag("canvasclone"));
        Assert.False(handler.mlockout || handler.lpointer.activeSelf);
    }

    [Fact]
    public void LeftStickMovesReleaseTheSlideAndSwitchFireModeAndOutdoorsNoMenuOpens()
    {
        var handler = Make<Target_change_handler>();
        Inspector(handler, "m_handedness", OVRInput.Controller.LTouch);
        handler.MenuObject = MenuTemplate("Target Menu");
        handler.Outdoor_Range = true;
        int slides = 0, modes = 0;
        handler.slidereleaser.AddListener(() => slides++);
        handler.selectfirer.AddListener(() => modes++);
        Engine.Step();
        // Stick up raises slidereleaser and stick right raises selectfirer, once each; with
        // Outdoor_Range set the stick click opens no menu.
        Host.Click(OVRInput.RawButton.LThumbstickUp);
        Host.Click(OVRInput.RawButton.LThumbstickRight);
        Host.Click(OVRInput.RawButton.LThumbstick);
        Assert.Equal(1, slides);
        Assert.Equal(1, modes);
        Assert.Null(GameObject.FindWithTag("canvasclone"));
    }

    [Fact]
    public void TargetSelectorAndTutorialHookAnswerTheLeftStick()
    {
        var selector = Make<Target_Selector>();
        selector.MenuObject = MenuTemplate("Selector Menu");
        selector.menuPos.position = new Vector3(0, 2, 3);
        var tutorial = Make<Tutorial_TargetChange>();
        int tutorialSpawns = 0;
        tutorial.target_menu_spawn.AddListener(() => tutorialSpawns++);
        Engine.Step();

        // While the stick is held the template itself is active; on release it is hidden, a copy
        // appears at menuPos, the pointer shows and the tutorial event fires once.
        OVRInput.Press(OVRInput.RawButton.LThumbstick);
        Engine.Step();
        Assert.True(selector.MenuObject.activeSelf);
        OVRInput.Release(OVRInput.RawButton.LThumbstick);
        Engine.Step();
        Assert.False(selector.MenuObject.activeSelf);
        Assert.Equal(new Vector3(0, 2, 3), GameObject.FindWithTag("canvasclone").transform.position);
        Assert.True(selector.Lpointer.activeSelf);
        Assert.Equal(1, tutorialSpawns);
    }
}
