/*
 * Tests level loading through LevelLoad_Handler and the persistent AT_load. A level number in
 * LevelTransfer leads the retriever to load bundle files from the device folder, open the first
 * scene a bundle lists, and later unload the bundle. Game exit and credits move to named build
 * scenes. Loader registers the build scene list and sets the pointer lock count to 3, so that its
 * release can be seen.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LevelLoadTests : EngineTest
{
    LevelLoad_Handler Loader()
    {
        SceneManager.buildScenes.AddRange(new[] { "Loader", "Main Menu", "Exit" });
        GameObject persistent = Host.Make("Loaders");
        persistent.AddComponent<AT_load>().prewarm = true;
        // Set to 3 so the test can watch a load bring it back to 0.
        AT_load.ins.lplock = 3;
        return persistent.AddComponent<LevelLoad_Handler>();
    }

    [Fact]
    public void LevelTransferPicksTheBundleWhoseFirstSceneLoads()
    {
        Host.WriteDeviceFile("/main.23.", "scene Assets/Levels/Night Range.unity\nscene Assets/Levels/Other.unity\n");
        var handler = Loader();
        PlayerPrefs.SetInt("LevelTransfer", 31);
        Host.Make("Level Retriever").AddComponent<Level_retreiver>();
        Engine.Run(1.9f);
        // At 1.9 s no scene is active; by 2.1 s the scene listed first in the bundle is, so the
        // load waits about two seconds.
        Assert.Equal("", SceneManager.GetActiveScene().name);
        Engine.Run(0.2f);
        Assert.Equal("Night Range", SceneManager.GetActiveScene().name);
        // lastload begins with the bundle's file name.
        Assert.Equal("main.23.", handler.lastload.Substring(0, 8));
        Assert.Equal(0, AT_load.ins.lplock);
        Assert.Null(GameObject.Find("Level Retriever"));
        Assert.Single(AssetBundle.GetAllLoadedAssetBundles());
        Engine.Run(2.1f);
        // The loaded bundle is released about two seconds after the scene opens.
        Assert.Empty(AssetBundle.GetAllLoadedAssetBundles());
    }

    [Fact]
    public void GameExitUnloadsAllLoadsTheExitSceneAndQuits()
    {
        Host.WriteDeviceFile("/main.1.", "scene Assets/Levels/Range.unity\n");
        var handler = Loader();
        Engine.Step();
        AssetBundle.LoadFromFileAsync(Host.DevicePath("/main.1."));
        handler.gameexit();
        Assert.Empty(AssetBundle.GetAllLoadedAssetBundles());
        Engine.Step();
        Assert.Equal("Exit", SceneManager.GetActiveScene().name);
        // The exit scene opens on the next step, but the quit request waits up to a second.
        Assert.False(Application.quitRequested);
        Engine.Run(1f);
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void CreditsReturnToTheMenuWithTheFirstLevel()
    {
        Loader();
        PlayerPrefs.SetInt("LevelTransfer", 5);
        Host.Make("Credits").AddComponent<Credit_close>().mmenu();
        Engine.Run(0.3f);
        Assert.Equal("Main Menu", SceneManager.GetActiveScene().name);
        // The credits reset LevelTransfer to 0 on the way back to the menu.
        Assert.Equal(0, PlayerPrefs.GetInt("LevelTransfer"));
    }

    [Fact]
    public void AMissingBundleLoadsNoScene()
    {
        Loader().runlevelchecck();
        Engine.Run(2.5f);
        Assert.Equal("", SceneManager.GetActiveScene().name);
        // Without any bundle file, the check logs the archive error and no scene opens.
        Assert.True(Logged("Unable to open archive file"));
    }
}
