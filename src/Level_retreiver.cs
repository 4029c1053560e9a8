using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Level_retreiver starts the bundle level load as soon as its scene starts, through the persistent
/// LevelLoad_Handler.
/// </summary>
public class Level_retreiver : MonoBehaviour
{
    void Start()
    {
        LevelLoad_Handler.ins.runlevelchecck();
    }

    // Update is called once per frame
    void Update()
    {

    }
}
