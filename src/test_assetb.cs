/*
 * Loads a gun prefab from an asset bundle file at a fixed path. It spawns one copy at gspawn's
 * position and rotation, then unloads the bundle.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class test_assetb : MonoBehaviour
{
    // Start is called before the first frame update 
    public GameObject gspawn;
    void Start()
    {

        StartCoroutine(fetchit());
        
    }
 

    // Update is called once per frame
    void Update()
    {
        
    }

    IEnumerator fetchit(){
        AssetBundleCreateRequest bundleLoadRequest =
AssetBundle.LoadFromFileAsync("/sdcard/Android/obb/handguns.com.FenleNix.RangedayVR.obb");

 // Reading assetBundle before the create request is yielded makes the bundle load finish
 // synchronously here.
 AssetBundle myLoadedAssetBundle = bundleLoadRequest.assetBundle;
        var assetLoadRequest = myLoadedAssetBundle.LoadAssetAsync("AMT_Automag_V", typeof(GameObject));
        yield return assetLoadRequest;
        Instantiate(assetLoadRequest.asset as GameObject, gspawn.transform.position, gspawn.transform.rotation);

        // Unload(false) frees the bundle but keeps the loaded asset and the spawned copy.
        myLoadedAssetBundle.Unload(false);

}
}
