/*
 * Persists across scenes as the single LevelLoad_Handler.ins and loads levels packaged as asset
 * bundles in device storage. runlevelchecck reads the LevelTransfer preference, which
 * Gun_Selector.mmenu sets, and BundleLoad maps that index to one bundle file, opens it, loads the
 * first scene it contains by name, then unloads the bundle's file data two seconds later. Before
 * loading, it resets AT_load.ins.lplock so the menu count kept by Gun_Selector starts at zero in
 * the new level. gameexit unloads every bundle, switches to scene 2 and quits a second later.
 */
using UnityEngine;
using UnityEngine.UI;
using System.IO;
using System.Collections;
using UnityEngine.SceneManagement;
using System.Collections.Generic;
using UnityEngine.Networking;

public class LevelLoad_Handler : MonoBehaviour
{
    public int trstatus;
    public Text gstat;
    public string lastload;
    int numFakes = 160;
    Texture2D[] fakeTextures;
    int fakesCreated = 0;
    float timeSinceFake = 0f;
    float progress;
    AssetBundleCreateRequest bundle;
    public static AssetBundle bundles;
    string aname;
    string apath;
    AsyncOperation ao;
    public static LevelLoad_Handler ins;
    /// <summary>
    /// Runs before any Start, so Level_retreiver can reach ins from its own Start.
    /// </summary>
    void Awake()
    {
        // Clears cached bundle downloads so nothing left over from an earlier run is reused.
        Caching.ClearCache();
        // Keeps this object, and the coroutines it runs, alive across the scene switch done in
        // BundleLoad.
        DontDestroyOnLoad(this);
        ins = this;

    }
    void Start()
    {
        apath = "/sdcard/android/obb/com.FenleNix.RangedayVR/";
    }

    public void gameexit()
    {
        StartCoroutine(exit_g());
    }
    public void runlevelchecck()
    {
        trstatus = PlayerPrefs.GetInt("LevelTransfer");

        StartCoroutine(BundleLoad(trstatus));
    }
    IEnumerator ulevel(AssetBundle dunload)
    {
        yield return new WaitForSeconds(2f);
        dunload.Unload(false);
    }
    IEnumerator exit_g()
    {
        // Passing true also destroys every object loaded from the bundles, not just their file
        // data.
        AssetBundle.UnloadAllAssetBundles(true);
        SceneManager.LoadScene(2);
        yield return new WaitForSeconds(1f);
        Application.Quit();

    }
    /// <summary>
    /// Waits two seconds, opens the bundle chosen by lindex, loads its first scene and schedules
    /// the bundle's unload.
    /// </summary>
    IEnumerator BundleLoad(int lindex)
    {
        yield return new WaitForSeconds(2f);
        AT_load.ins.lplock = 0;
        // The indices are not contiguous: 0 to 10 map to files 1 to 11, 13 to 16 to files 12 to
        // 15, 18 to 16, 20 to 17, 21 to 18, 29 to 19, 30 to 20, 31 to 23 and 32 to 24. Any other
        // index leaves bundle and lastload as the previous call set them.
        switch (lindex)
        {
            case 0:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.1.com.FenleNix.RangedayVR.obb");
                // lastload records only the file name of the bundle opened, for other code to
                // read.
                lastload = "main.1.com.FenleNix.RangedayVR.obb";
                break;
            case 1:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.2.com.FenleNix.RangedayVR.obb");
                lastload = "main.2.com.FenleNix.RangedayVR.obb";
                break;
            case 2:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.3.com.FenleNix.RangedayVR.obb");
                lastload = "main.3.com.FenleNix.RangedayVR.obb";
                break;
            case 3:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.4.com.FenleNix.RangedayVR.obb");
                lastload = "main.4.com.FenleNix.RangedayVR.obb";
                break;
            case 4:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.5.com.FenleNix.RangedayVR.obb");
                lastload = "main.5.com.FenleNix.RangedayVR.obb";
                break;
            case 5:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.6.com.FenleNix.RangedayVR.obb");
                lastload = "main.6.com.FenleNix.RangedayVR.obb";
                break;
            case 6:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.7.com.FenleNix.RangedayVR.obb");
                lastload = "main.7.com.FenleNix.RangedayVR.obb";
                break;
            case 7:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.8.com.FenleNix.RangedayVR.obb");
                lastload = "main.8.com.FenleNix.RangedayVR.obb";
                break;
            case 8:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.9.com.FenleNix.RangedayVR.obb");
                lastload = "main.9.com.FenleNix.RangedayVR.obb";
                break;
            case 9:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.10.com.FenleNix.RangedayVR.obb");
                lastload = "main.10.com.FenleNix.RangedayVR.obb";
                break;
            case 10:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.11.com.FenleNix.RangedayVR.obb");
                lastload = "main.11.com.FenleNix.RangedayVR.obb";
                break;
            case 13:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.12.com.FenleNix.RangedayVR.obb");
                lastload = "main.12.com.FenleNix.RangedayVR.obb";
                break;
            case 14:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.13.com.FenleNix.RangedayVR.obb");
                lastload = "main.13.com.FenleNix.RangedayVR.obb";
                break;
            case 15:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.14.com.FenleNix.RangedayVR.obb");
                lastload = "main.14.com.FenleNix.RangedayVR.obb";
                break;
            case 16:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.15.com.FenleNix.RangedayVR.obb");
                lastload = "main.15.com.FenleNix.RangedayVR.obb";
                break;
            case 18:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.16.com.FenleNix.RangedayVR.obb");
                lastload = "main.16.com.FenleNix.RangedayVR.obb";
                break;
            case 20:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.17.com.FenleNix.RangedayVR.obb");
                lastload = "main.17.com.FenleNix.RangedayVR.obb";
                break;
            case 21:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.18.com.FenleNix.RangedayVR.obb");
                lastload = "main.18.com.FenleNix.RangedayVR.obb";
                break;
            case 29:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.19.com.FenleNix.RangedayVR.obb");
                lastload = "main.19.com.FenleNix.RangedayVR.obb";
                break;
            case 30:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.20.com.FenleNix.RangedayVR.obb");
                lastload = "main.20.com.FenleNix.RangedayVR.obb";
                break;
            case 31:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.23.com.FenleNix.RangedayVR.obb");
                lastload = "main.23.com.FenleNix.RangedayVR.obb";
                break;
            case 32:
                bundle = AssetBundle.LoadFromFileAsync("/sdcard/android/obb/com.FenleNix.RangedayVRQ/main.24.com.FenleNix.RangedayVR.obb");
                lastload = "main.24.com.FenleNix.RangedayVR.obb";
                break;
        }
        // Stored in a static field so the opened bundle can be reached without this instance.
        bundles = bundle.assetBundle;

        while (!bundle.isDone)
        {
            // Rescales the raw progress so 0.9 reads as finished: for example 0.45 becomes 0.5 and
            // 0.95 is clamped to 1.
            progress = Mathf.Clamp01(bundle.progress / 0.9f);
        }
        // The scene is loaded by name; a bundle path such as Assets/Scenes/Range.unity yields
        // Range.
        SceneManager.LoadScene(Path.GetFileNameWithoutExtension(bundles.GetAllScenePaths()[0]));
        // Unload(false) releases the bundle's file data after two seconds but leaves the loaded
        // scene's objects in place.
        StartCoroutine(ulevel(bundles));
        yield return null;
    }
}
