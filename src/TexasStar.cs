/*
 * Sets up a rotating plate target and resets it. Start copies the first plate's scale onto the
 * demo plate and gives the demo plate a convex MeshCollider. It also passes this object's x scale
 * to every plate's HitAble as its force. resetThePlates turns the plates back on at mass 2. When
 * resetRotation is set, it also restores the starting rotation and keeps the rotating body
 * kinematic for one second.
 */
using UnityEngine;
using System.Collections.Generic;
using DG.Tweening;
using System.Collections;


public partial class TexasStar : MonoBehaviour
{
    [SerializeField] private bool resetRotation;
    [SerializeField] private Transform rotatingElement;
    [SerializeField] private Transform demoPlate;
    public List<GameObject> currentPlates = new List<GameObject>();
    private Rigidbody rgbd;
    private Vector3 localRotation;

    private void Start()
    {
        // Needs at least one entry in currentPlates.
        demoPlate.localScale = currentPlates[0].transform.localScale;
        demoPlate.gameObject.AddComponent<MeshCollider>().convex = true;
        rgbd = rotatingElement.GetComponent<Rigidbody>();
        localRotation = rotatingElement.localEulerAngles;

        for (int i= 0; i < currentPlates.Count; i++)
        {
            currentPlates[i].GetComponent<HitAble>().forceApplied = transform.localScale.x;
        }

        resetThePlates();
    }

    public void resetThePlates()
    {
        for (int i = 0; i < currentPlates.Count; i++)
        {
            currentPlates[i].SetActive(true);
            // This undoes the zero mass that breakeTheJoint sets.
            currentPlates[i].GetComponent<Rigidbody>().mass = 2f;
        }

        if(resetRotation)
        {
            rotatingElement.localEulerAngles = localRotation;
            rgbd.isKinematic = true;
            StartCoroutine("backToNormal");
        }
    }

    IEnumerator backToNormal()
    {
        yield return new WaitForSeconds(1f);
        rgbd.isKinematic = false;
    }
}
