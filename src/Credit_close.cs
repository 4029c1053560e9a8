/*
 * Clears "LevelTransfer" and returns to build scene 1: after a 0.2 second pause it loads the scene
 * in the background and activates it once loading reaches 0.9 progress.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Credit_close : MonoBehaviour {

   public void mmenu () {
        PlayerPrefs.SetInt("LevelTransfer",0);
        StartCoroutine(AsynchronousLoad(1));
    }

    IEnumerator AsynchronousLoad(int scene) {
       
        yield return new WaitForSeconds(.2f);

        AsyncOperation ao = SceneManager.LoadSceneAsync(scene);
        // With activation held back, Unity stops progress at 0.9, which the loop below waits for.
        ao.allowSceneActivation = false;

        while (!ao.isDone) {

            // When the load is finished, activate the scene
            if(ao.progress == 0.9f) 
            {
            ao.allowSceneActivation = true;                
            }

            yield return null;
        }
    }
}
