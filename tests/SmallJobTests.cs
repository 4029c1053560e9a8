/*
 * Drives a set of small game components through EngineTest: each test builds objects with Make or
 * Host.Make, advances time with Engine.Step or Engine.Run, and asserts on active flags, log lines,
 * loaded bundles or scene state. PlayerPrefs values are written before the first Step, which is
 * when the assertions expect them to take effect. Hits and contacts are sent with SendMessage,
 * Host.Enter and Host.Exit rather than by physics, so timing depends only on the seconds passed to
 * Engine.Run.
 */
using System.Collections;
using UniPrep.Utils;
using UnityEngine;
using UnityEngine.SceneManagement;
using VRInteraction;
using Xunit;

public class SmallJobTests : EngineTest
{
    [Fact]
    public void GearFollowsTheSavedSettings()
    {
        // "HolsterB" 0 hides the holster and "betaguns" 1 shows both beta items once the Step at
        // the end of setup has run.
        PlayerPrefs.SetInt("HolsterB", 0);
        PlayerPrefs.SetInt("betaguns", 1);
        var holster = Make<Holster_Manger>();
        var beta = Make<Beta_Items>();
        var checker = Make<Bipod_checker>();
        var handler = Make<Bipod_Handler>();
        // bipod2 is hidden by hand so that the later bstatus2 calls start from a known state;
        // after the Step the checker has hidden bipod1 as well.
        checker.bipod2.SetActive(false);
        Engine.Step();
        Assert.False(holster.Holsterobject.activeSelf);
        Assert.True(beta.betaitem1.activeSelf && beta.betaitem2.activeSelf);
        Assert.False(checker.bipod1.activeSelf);
        // The new pref is applied by calling holsterstatus directly, with no Step in between, and
        // takes effect at once.
        PlayerPrefs.SetInt("HolsterB", 1);
        holster.holsterstatus();
        Assert.True(holster.Holsterobject.activeSelf);

        // The calls below pin an exact sequence, each applied on the next Step: the first bstatus
        // shows bipod1 and the second hides it, while bipod2 stays shown after the first, second
        // and third bstatus2 calls and is hidden only after the fourth.
        handler.bstatus();
        Engine.Step();
        Assert.True(checker.bipod1.activeSelf);
        handler.bstatus2();
        Engine.Step();
        Assert.True(checker.bipod2.activeSelf);
        handler.bstatus2();
        handler.bstatus();
        Engine.Step();
        Assert.False(checker.bipod1.activeSelf);
        Assert.True(checker.bipod2.activeSelf);
        handler.bstatus2();
        Engine.Step();
        Assert.True(checker.bipod2.activeSelf);
        handler.bstatus2();
        Engine.Step();
        Assert.False(checker.bipod2.activeSelf);
    }

    [Fact]
    public void UnsetSettingsHideTheBetaGunsAndOtherValuesLeaveTheHolster()
    {
        // 5 is neither 0 nor 1 and leaves the holster shown; "betaguns" is not written here, and
        // both beta items end up hidden.
        PlayerPrefs.SetInt("HolsterB", 5);
        var holster = Make<Holster_Manger>();
        var beta = Make<Beta_Items>();
        Engine.Step();
        Assert.True(holster.Holsterobject.activeSelf);
        Assert.False(beta.betaitem1.activeSelf || beta.betaitem2.activeSelf);
    }

    [Fact]
    public void MenuPagesShowOneGroupAtATime()
    {
        var type = Make<Target_select_type>();
        var pages = Make<targetmlocalswitch>();
        // next1 is switched off first, so the later check that starget_select shows it again
        // proves something.
        type.next1.SetActive(false);
        type.atarget_select();
        Assert.True(type.catargets.activeSelf);
        Assert.False(type.cstargets.activeSelf || type.cselect.activeSelf || type.next1.activeSelf);
        type.starget_select();
        Assert.True(type.cstargets.activeSelf && type.next1.activeSelf);
        type.custarget_select();
        Assert.True(type.custarget.activeSelf);
        Assert.False(type.cstargets.activeSelf);

        // Page switches take effect without a Step: gswitch1 opens group 2, gswitch2 moves on to
        // group 3 and hides group 2 with its Next2, gswitchback2 returns to group 2, and
        // gswitchhome restores group 1 with Next1 and hides the back buttons.
        pages.gswitch1();
        Assert.True(pages.TargetGroup2.activeSelf && pages.Next2.activeSelf && pages.Back1.activeSelf);
        pages.gswitch2();
        Assert.True(pages.TargetGroup3.activeSelf && pages.Back2.activeSelf);
        Assert.False(pages.TargetGroup2.activeSelf || pages.Next2.activeSelf);
        pages.gswitchback2();
        Assert.True(pages.TargetGroup2.activeSelf);
        pages.gswitchhome();
        Assert.True(pages.TargetGroup1.activeSelf && pages.Next1.activeSelf);
        Assert.False(pages.TargetGroup2.activeSelf || pages.TargetGroup3.activeSelf || pages.Back1.activeSelf);
    }

    [Fact]
    public void ShootingTheStartTargetStartsAndShootingDeathQuits()
    {
        var start = Make<Start_trigger>();
        // Self points at the target's own object, and that is the object asserted inactive after
        // the hits.
        start.Self = start.gameObject;
        int kicks = 0;
        start.kickoff.AddListener(() => kicks++);
        start.hud.SetActive(false);
        var death = Make<Death>();
        Engine.Step();
        // Two hits of 50 are sent; a count of 1 shows kickoff is raised only once across both.
        start.gameObject.SendMessage("Damage", 50f);
        start.gameObject.SendMessage("Damage", 50f);
        Assert.True(start.hud.activeSelf);
        Assert.False(start.gameObject.activeSelf);
        Assert.Equal(1, kicks);
        // Checked before Death is hit, so the quit request comes from Death's damage alone.
        Assert.False(Application.quitRequested);
        death.gameObject.SendMessage("Damage", 1f);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void AGunLeftOnTheFloorIsRemovedUnlessPickedUp()
    {
        var kept = Make<Floor_Destroy>("Kept Gun");
        kept.gun = kept.gameObject;
        var left = Make<Floor_Destroy>("Left Gun");
        left.gun = left.gameObject;
        var dropped = Make<Floor_Destroy>("Dropped Twice");
        dropped.gun = dropped.gameObject;
        Collider floor = Host.Body("Floor", "floor");
        Engine.Step();
        Host.Enter(kept, Host.Body("Table", "tabletop"));
        Host.Enter(kept, floor);
        Host.Enter(left, floor);
        Host.Enter(dropped, floor);
        // Timeline: all three land at 0, Dropped Twice leaves at 3, Kept Gun leaves at 5 and
        // Dropped Twice lands again at 6.1; at 10.1 only Left Gun, on the floor the whole time, is
        // gone, and Dropped Twice is gone by 16.2.
        Engine.Run(3f);
        Host.Exit(dropped, floor);
        Engine.Run(2f);
        Host.Exit(kept, floor);
        Engine.Run(1.1f);
        Host.Enter(dropped, floor);
        Engine.Run(4f);
        // Assert.True on a GameObject relies on Unity's bool conversion, which is false once the
        // object is destroyed.
        Assert.True(kept.gameObject);
        Assert.False(left.gameObject);
        Assert.True(dropped.gameObject);
        Engine.Run(6.1f);
        Assert.False(dropped.gameObject);
    }

    [Fact]
    public void RenderSettingsFollowTheFlagsAndTheScene()
    {
        var level = Host.Make("Render").AddComponent<g_override>();
        // Both quality flags are on and the result is LMSHigh, so High wins over Med.
        level.FOR_Med = level.FOR_High = true;
        var lens = Make<Scope_Lens_Manager>("Lens");
        lens.gameObject.AddComponent<Renderer>().material = lens.defaultm;
        Engine.Step();
        Assert.Equal(OVRManager.TiledMultiResLevel.LMSHigh, OVRManager.tiledMultiResLevel);
        Assert.Equal("defaultm", lens.GetComponent<Renderer>().material.name);

        Material desert = new Material("desert lens");
        // The desert lens is created from the sceneLoaded handler, so it exists in the newly
        // loaded scene with desertm already set when that scene starts running.
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            var desertLens = Host.Make("Desert Lens").AddComponent<Scope_Lens_Manager>();
            desertLens.desertm = desert;
            desertLens.gameObject.AddComponent<Renderer>();
        };
        SceneManager.LoadScene("Plain Desert Scene");
        Engine.Step();
        Engine.Step();
        Assert.Equal("desert lens", GameObject.Find("Desert Lens").GetComponent<Renderer>().material.name);
    }

    [Fact]
    public void BundleHelpersLoadSpawnAndUnload()
    {
        // The device file names one prefab, AMT_Automag_V, which the spawner instantiates at the
        // gspawn position after two Steps.
        Host.WriteDeviceFile("/handguns.", "prefab AMT_Automag_V Gun_register\n");
        Make<AT_load>().prewarm = true;
        var spawner = Make<test_assetb>();
        spawner.gspawn.transform.position = new Vector3(1, 1, 1);
        Engine.Step();
        Engine.Step();
        Assert.Equal(new Vector3(1, 1, 1), GameObject.Find("AMT_Automag_V(Clone)").transform.position);
        // No bundle is left loaded after the spawn, while Global_Loader keeps exactly one loaded
        // until acleanup unloads it.
        Assert.Empty(AssetBundle.GetAllLoadedAssetBundles());
        var global = Host.Make("Global Loader").AddComponent<Global_Loader>();
        Engine.Step();
        Assert.NotNull(global.results);
        Assert.Single(AssetBundle.GetAllLoadedAssetBundles());
        Host.Make("Cleanup").AddComponent<acleanup>();
        Engine.Step();
        Assert.Empty(AssetBundle.GetAllLoadedAssetBundles());
    }

    [Fact]
    public void ChainedWorkRunsInOrderAndTheMonitorReportsCollisions()
    {
        Host.Make("Work").AddComponent<WorkExample>();
        var demo = Host.Make("Monitor Demo").AddComponent<MonitorDemo>();
        demo.toMonitor = Host.Make("Watched");
        // At 11.9 seconds A2 has logged at 2 but the chain is not done; 0.3 seconds later B has
        // logged at 12 and the final message follows.
        Engine.Run(11.9f);
        Assert.True(Logged("A2 finished at 2"));
        Assert.False(Logged("All work done"));
        Engine.Run(0.3f);
        Assert.True(Logged("B finished at 12"));
        Assert.True(Logged("All work done"));

        // The collision is built by hand and delivered as a message, and the monitor logs the
        // other collider's name.
        demo.toMonitor.SendMessage("OnCollisionEnter", new Collision { collider = Host.Body("Ball", "Untagged") });
        Assert.True(Logged("Object Collided with Ball"));
    }

    [Fact]
    public void TheHandPicksUpItemsAndActivatorsOnlyFire()
    {
        GameObject hand = Host.Make("Hand");
        var interactor = hand.AddComponent<VRInteractor>();
        // Controls is created as a child of Hand, which carries the VRInteractor.
        var controls = Host.Make("Controls", hand).AddComponent<VRWeaponControls>();
        var activator = Host.Make("Button").AddComponent<VRActivator>();
        int presses = 0;
        activator.pickupEvent.AddListener(() => presses++);
        var gun = Host.Make("Gun").AddComponent<VRInteractableItem>();
        var gunCollider = Host.Make("Grip", gun.gameObject).AddComponent<VRItemCollider>();
        gunCollider.item = gun;
        gunCollider.gameObject.AddComponent<BoxCollider>();
        var buttonCollider = activator.gameObject.AddComponent<VRItemCollider>();
        buttonCollider.item = activator;
        activator.gameObject.AddComponent<BoxCollider>();
        Engine.Step();
        Assert.False(activator.canBeHeld);
        // After the Step each VRItemCollider's col is the BoxCollider on its own object.
        Assert.Same(gunCollider.GetComponent<BoxCollider>(), gunCollider.col);

        // Touching the button and pressing ACTION raises pickupEvent once and leaves the hand
        // empty, since an activator cannot be held.
        Host.Enter(interactor, buttonCollider.col);
        controls.ACTION();
        Assert.Equal(1, presses);
        Assert.Null(interactor.heldItem);

        Host.Enter(interactor, gunCollider.col);
        controls.ACTION();
        Assert.Same(gun, interactor.heldItem);
        // Once the gun is held, the next ACTION reaches the gun object as an ActionPressed message
        // rather than starting a new pickup.
        gun.gameObject.AddComponent<Receiver>();
        controls.ACTION();
        Assert.Equal(1, gun.GetComponent<Receiver>().actions);
    }

    /// <summary>
    /// Counts ActionPressed messages sent to the held item.
    /// </summary>
    class Receiver : MonoBehaviour
    {
        public int actions;
        void ActionPressed() { actions++; }
    }
}
