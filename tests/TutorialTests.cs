/*
 * Walks Tutorial_Manager's step counter stepstatus by calling its event methods directly or
 * through the UnityEvents of the tutorial helper components. Tutorial() registers the "Loader" and
 * "Main Menu" build scenes, creates the manager with an avatar and steps once. The second test
 * shows that events arriving at the wrong step leave stepstatus unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TutorialTests : EngineTest
{
    /// <summary>
    /// Set by Tutorial(), which each test calls first.
    /// </summary>
    Tutorial_Manager manager;

    void Tutorial()
    {
        SceneManager.buildScenes.AddRange(new[] { "Loader", "Main Menu" });
        manager = Make<Tutorial_Manager>();
        manager.myAvatar = Host.Make("Avatar").AddComponent<OvrAvatar>();
        Engine.Step();
    }

    [Fact]
    public void EventsMoveTheStepsInOrderAndTheLastLoadsTheMenu()
    {
        Tutorial();
        var magazine = Make<Tutorial_magazine>();
        magazine.mageject.AddListener(manager.magejected);
        var ammo = Make<Tutorial_Ammo_add>();
        ammo.ammo_added.AddListener(manager.ammoadded);
        var slide = Make<tutorial_slide>();
        slide.tslide.AddListener(manager.pull_slideback);
        var teleport = Make<Tutorial_teleport>();
        teleport.teleported.AddListener(manager.teleport_end);
        var floor = Make<Tutorial_enable_floor>();
        Engine.Step();
        Assert.True(manager.myAvatar.StartWithControllers);
        Engine.Run(3f);
        // The right controller hint appears by 3 seconds into the tutorial.
        Assert.True(manager.Right_C_G.activeSelf);

        // Dropping the gun moves the counter to 14, not 2; the slide contact, shot and hit then
        // bring it to 3.
        manager.drop_gun();
        Assert.Equal(14, manager.stepstatus);
        Assert.True(manager.gmag.activeSelf);
        Host.Enter(slide, Host.Body("Slide", "gslidet"));
        manager.take_shot();
        manager.gameObject.SendMessage("Damage", 50f);
        Assert.Equal(3, manager.stepstatus);
        Host.Exit(magazine, Host.Body("Receiver", "ClipReceiver"));
        Assert.True(manager.bullet.activeSelf);
        Collider round = Host.Body("Round", "Ammo");
        // Each ammo contact advances one step, 5 and then 6.
        Host.Enter(ammo, round);
        Assert.Equal(5, manager.stepstatus);
        Host.Enter(ammo, round);
        Assert.Equal(6, manager.stepstatus);
        manager.targetmenu_selected();
        manager.targetselectmenu_spawn();
        manager.targetselectmenu_close();
        manager.armorymenu_spawn();
        manager.armorymenu_close();
        Assert.Equal(10, manager.stepstatus);
        // After the menu steps reach 10, waiting 52.1 seconds moves to 11 with no event.
        Engine.Run(52.1f);
        Assert.Equal(11, manager.stepstatus);
        Assert.True(manager.teleportmag.activeSelf && manager.Right_C_B.activeSelf);
        floor.floor_enable();
        Assert.Equal("floortutorial", floor.tag);
        manager.teleport_begin();
        Collider rig = Host.Body("Rig", "PlayerRig");
        Host.Exit(teleport, rig);
        Assert.Equal(13, manager.stepstatus);
        Assert.Equal(manager.step14f, manager.step1.clip);
        // The main menu loads between 8.9 and 9.1 seconds after step 13; before that the active
        // scene has no name.
        Engine.Run(8.9f);
        Assert.Equal("", SceneManager.GetActiveScene().name);
        Engine.Run(0.2f);
        Assert.Equal("Main Menu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void OutOfOrderEventsAreIgnored()
    {
        Tutorial();
        // At step 1 these four events are all ignored.
        manager.take_shot();
        manager.magejected();
        manager.teleport_end();
        manager.gameObject.SendMessage("Damage", 50f);
        Assert.Equal(1, manager.stepstatus);
        // The second drop_gun and the early ammoadded leave the counter at 14.
        manager.drop_gun();
        manager.drop_gun();
        manager.ammoadded();
        Assert.Equal(14, manager.stepstatus);
        manager.pull_slideback();
        manager.take_shot();
        manager.gameObject.SendMessage("Damage", 50f);
        manager.magejected();
        manager.ammoadded();
        Assert.Equal(5, manager.stepstatus);
        // At step 5 closing the armory menu and starting a teleport are both ignored.
        manager.armorymenu_close();
        manager.teleport_begin();
        Assert.Equal(5, manager.stepstatus);
    }
}
