using UnityEngine;

public class acleanup : MonoBehaviour
{
    
    // Start is called before the first frame update
    void Start()
    {
        // Passing false frees only the bundles; assets already loaded from them stay.
        AssetBundle.UnloadAllAssetBundles(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
