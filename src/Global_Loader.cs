/*
 * Opens an asset bundle from device storage at start, then fetchit can spawn any named GameObject
 * from it at the assetitemget transform's position and rotation.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
public class Global_Loader : MonoBehaviour
{
    public AssetBundle results;
    public Transform assetitemget;
    IEnumerator fetchit(string getit)
    {
        AssetBundleRequest request = results.LoadAssetAsync(getit, typeof(GameObject));
        yield return request;
        // Runs only after the async asset load has finished.
        Instantiate(request.asset as GameObject, assetitemget.transform.position, assetitemget.transform.rotation);
    }
    void Start()
    {
        var bundleLoadRequest = AssetBundle.LoadFromFileAsync("/sdcard/Android/obb/handguns.com.FenleNix.RangedayVR.obb");
        // Reading assetBundle before the request completes makes Unity finish the load first.
        results = bundleLoadRequest.assetBundle;
    }

    // Update is called once per frame
    void Update()
    {

    }
}
