/*
 * Shows or hides two items once at start, according to the betaguns value in PlayerPrefs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Beta_Items : MonoBehaviour
{
    public GameObject betaitem1;
    public GameObject betaitem2;
    public int trstatus2;

    public void Start()
    {
        StartCoroutine(betaguncheck());
    }
    IEnumerator betaguncheck()
    {
        trstatus2 = PlayerPrefs.GetInt("betaguns");
        // 1 shows both items and 0 hides both; any other value leaves them as they are. A missing
        // key reads as 0.
        switch (trstatus2)
        {
            case 0:
                betaitem1.active = false;
                betaitem2.active = false;
                break;

            case 1:
                betaitem1.active = true;
                betaitem2.active = true;
                break;
        }
        yield return new WaitForSeconds(0.1f);
    }

    // Update is called once per frame
    void Update()
    {

    }
}
