/*
 * Runs the armory scripts on the stub engine. Spawn calls place clones of bundle prefabs at a
 * lane's drop spots and leave only a limited number of each, and beta items come from local
 * prefabs with a drop sound. Nothing spawns and a notice shows while the loader warms up, and a
 * loader brought again by a scene leaves the kept one as AT_load.ins. Menu calls switch which
 * panels are active. Each test builds objects with Make, advances the engine clock, then checks
 * active flags, positions and clone counts.
 */
using UnityEngine;
using Xunit;

public class ArmoryTests : EngineTest
{
    /// <summary>
    /// Writes two device files naming the prefabs and a material before creating the loader; with
    /// withBundles false nothing is written.
    /// </summary>
    AT_load Loader(bool withBundles = true)
    {
        if (withBundles)
        {
            Host.WriteDeviceFile("/main.22.", "prefab WPN_M16 Gun_register\nprefab WPN_M16_magazine Mag_register\nprefab 4x_Scope2 Scope_Register\nprefab Ammo_Rack_.22_mm\n");
            Host.WriteDeviceFile("/main.21.", "material f3\n");
        }
        var load = Make<AT_load>();
        load.prewarm = true;
        return load;
    }

    [Fact]
    public void SpawnsLandAtTheLaneAndOnlyTwoGunsThreeMagazinesAndOneScopeStay()
    {
        Loader();
        var lane = Make<target_assign_Lane_3>();
        // Runs the clock past the warm-up; the third test shows that after only half a second
        // nothing has spawned yet.
        Engine.Run(3.1f);
        Host.Enter(lane, Host.Body("Rig", "PlayerRig"));
        var armory = Make<Armory_Control>();
        Engine.Step();

        for (int i = 0; i < 3; i++) { armory.MG1_Gun_spawn(); Engine.Step(); }
        for (int i = 0; i < 4; i++) { armory.MG1_Mag_spawn(); Engine.Step(); }
        for (int i = 0; i < 2; i++) { armory.scope1_spawn(); Engine.Step(); }
        armory.HG5_AmmoB_spawn();
        Engine.Run(0.2f);

        // Three guns, four magazines and two scopes were requested, so one of each kind beyond the
        // limit is gone, while the single ammo rack stays.
        Assert.Equal(2, All("WPN_M16(Clone)").Length);
        Assert.Equal(3, All("WPN_M16_magazine(Clone)").Length);
        Assert.Single(All("4x_Scope2(Clone)"));
        Assert.Single(All("Ammo_Rack_.22_mm(Clone)"));
        Assert.Equal(armory.drop3_spot1gun.position, All("WPN_M16(Clone)")[0].transform.position);
        Assert.Equal(armory.drop3_spot1mag.position, All("WPN_M16_magazine(Clone)")[0].transform.position);
        Assert.Equal(armory.drop3_spot1attach.position, All("4x_Scope2(Clone)")[0].transform.position);
        Assert.False(armory.Spawn_notice.activeSelf);
    }

    [Fact]
    public void BetaItemsSpawnFromLocalPrefabsWithTheDropSound()
    {
        Loader();
        PlayerPrefs.SetInt("rangelanetarget", 8);
        var armory = Make<Armory_Control>();
        armory.beta1_Gun = Engine.MakePrefab(new GameObject("Beta Gun"));
        armory.beta1_Mag = Engine.MakePrefab(new GameObject("Beta Mag"));
        Engine.Step();
        armory.beta1_Gun_spawn();
        armory.beta1_Mag_spawn();
        Engine.Step();
        Assert.Equal(armory.rifle1_spot1gun.position, All("Beta Gun(Clone)")[0].transform.position);
        Assert.Equal(armory.rifle1_spot1mag.position, All("Beta Mag(Clone)")[0].transform.position);
        Assert.True(armory.dropsource.isPlaying);
    }

    [Fact]
    public void NothingSpawnsWhileTheBundleWarmsUp()
    {
        Loader();
        PlayerPrefs.SetInt("rangelanetarget", 1);
        var armory = Make<Armory_Control>();
        Engine.Step();
        armory.MG1_Gun_spawn();
        // Half a second is still inside the warm-up, so the spawn call leaves no gun and the
        // notice shows.
        Engine.Run(0.5f);
        Assert.Empty(All("WPN_M16(Clone)"));
        Assert.True(armory.Spawn_notice.activeSelf);
    }

    [Fact]
    public void ALoaderThatASceneBringsAgainLeavesTheKeptOneServing()
    {
        AT_load kept = Loader();
        Engine.Run(3.1f);
        UnityEngine.SceneManagement.SceneManager.LoadScene(1);
        Engine.Step();
        // The second loader is made without writing files, and the kept one must stay AT_load.ins
        // and still serve the spawn.
        Loader(false);
        PlayerPrefs.SetInt("rangelanetarget", 1);
        var armory = Make<Armory_Control>();
        Engine.Run(3.1f);
        Assert.Same(kept, AT_load.ins);
        armory.MG1_Gun_spawn();
        Engine.Step();
        Assert.Single(All("WPN_M16(Clone)"));
    }

    [Fact]
    public void MenusSwitchPanels()
    {
        var armory = Make<Armory_Control>();
        var back1 = Make<Amory_Back1>();
        var back2 = Make<Amory_Back2>();
        var attachment = Make<Attachment_passer>();
        Engine.Step();
        armory.m7select();
        Assert.True(armory.cmachinegun.activeSelf);
        Assert.False(armory.menuoptions.activeSelf);
        armory.mgselect2();
        Assert.True(armory.mg2.activeSelf);
        Assert.False(armory.cmachinegun.activeSelf);
        armory.m16_atachment();
        Assert.True(armory.accessories1.activeSelf);
        armory.nextb();
        Assert.True(armory.accessories2.activeSelf && armory.back1.activeSelf);
        Assert.False(armory.accessories1.activeSelf);

        back1.hand1next();
        Assert.True(back1.handguns2.activeSelf);
        Assert.False(back1.handguns1.activeSelf);
        back1.attachback();
        Assert.True(back1.menuoptions.activeSelf);
        Assert.False(back1.attachments1.activeSelf || back1.attachments2.activeSelf);
        back2.back2();
        Assert.True(back2.menuoptions.activeSelf);
        Assert.False(back2.gameObject.activeSelf);
        attachment.attachmentgo();
        Assert.False(attachment.gameObject.activeSelf);
    }
}
