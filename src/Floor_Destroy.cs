using UnityEngine;
using System.Collections;
public class Floor_Destroy : MonoBehaviour
{
    public int dlock;
    public float waitTime = 10f;
    public GameObject gun;
    // Use this for initialization
    void Start()
    {

    }

    /// <summary>
    /// Removes the gun after waitTime seconds unless it has left the floor in the meantime.
    /// </summary>
    IEnumerator Destroycrap()
    {
        yield return new WaitForSeconds(waitTime);
        // dlock is 1 if the gun exited the floor trigger during the wait, which spares it.
        if (dlock == 0)
        {
            Destroy(gun);
        }
    }

    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "floor")
        {
            dlock = 0;
            // Every floor contact starts a new timer and ends the one an earlier contact started.
            StopCoroutine("Destroycrap");
            StartCoroutine("Destroycrap");
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.tag == "floor")

        {
            dlock = 1;
        }
    }

    void Update()
    {


    }
}
