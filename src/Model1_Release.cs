/*
 * Holds plates that enter its trigger and lets them go when release is called, in one of two
 * modes. In gravity mode, an entering plate loses gravity, has its rotation frozen and gets the
 * held hinge limits. _releaseGravity later restores each plate in random order, two frames apart.
 * In rackPlater mode, _releaseRack starts a _rotatePlate tween for each plate, each after a random
 * delay. Both release paths turn the trigger off for one second, so released plates cannot be
 * added back during that time.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Model1_Release : MonoBehaviour
{
    public enum style { gravity, rackPlater};
    public style modelStyle = style.gravity;

    public AnimationCurve curve;
    /// <summary>
    /// Plates currently held, filled by OnTriggerEnter without duplicates and emptied by the
    /// release coroutines.
    /// </summary>
    public List<Transform> currentlyOccupiedTrans = new List<Transform>();
    private BoxCollider collider;
    private JointLimits limitHold;
    private JointLimits limitRelease;
    [SerializeField] private HingeJoint demoJoint;

    private void Awake()
    {
        collider = GetComponent<BoxCollider>();

        if(demoJoint != null)
        {
            // JointLimits is a struct, so both fields are separate copies of the demo hinge's
            // limits; only limitHold has its bounciness set to zero, and limitRelease is what a
            // plate gets back on release.
            limitHold = demoJoint.limits;
            limitRelease = demoJoint.limits;
            limitHold.bounciness = 0;
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        // Only colliders on objects named exactly "Plate" are counted.
        if(other.name == "Plate")
        {
            if(modelStyle == style.gravity)
            {
                if(currentlyOccupiedTrans.Contains(other.transform) == false)
                {
                    currentlyOccupiedTrans.Add(other.transform);
                    other.gameObject.GetComponent<Rigidbody>().useGravity = false;
                    other.gameObject.GetComponent<Rigidbody>().freezeRotation = true;
                    other.gameObject.GetComponent<HingeJoint>().limits = limitHold;
                }
            }

            if(modelStyle == style.rackPlater)
            {
                if (currentlyOccupiedTrans.Contains(other.transform) == false)
                {
                    currentlyOccupiedTrans.Add(other.transform);
                }
            }
        }
    }

    public void release()
    {
        if (modelStyle == style.gravity)
        {
            StartCoroutine("_releaseGravity");
        }

        if (modelStyle == style.rackPlater)
        {
            StartCoroutine("_releaseRack");
        }
    }

    IEnumerator _releaseRack()
    {
        // The count is taken before the loop because each pass removes one entry; three plates
        // give three passes, picking from three, then two, then one remaining.
        int currentBeforeCount = currentlyOccupiedTrans.Count;
        collider.enabled = false;

        for(int i= 0; i < currentBeforeCount; i++)
        {
            Transform trans = currentlyOccupiedTrans[Random.Range(0, currentlyOccupiedTrans.Count)];
            currentlyOccupiedTrans.Remove(trans);
            // Only the x angle changes, to -10; y and z keep their current values.
            StartCoroutine(_rotatePlate(trans, curve, new Vector3(-10, trans.eulerAngles.y, trans.eulerAngles.z), 0.33f, Random.Range(0f, 0.2f)));
        }

        currentlyOccupiedTrans.Clear();

        yield return new WaitForSeconds(1f);
        collider.enabled = true;
    }

    IEnumerator _rotatePlate(Transform trans, AnimationCurve ac, Vector3 targetAngles, float effectTime, float delay)
    {
        Rigidbody rgbd = trans.GetComponent<Rigidbody>();
        // The body stays kinematic through the delay and the tween, so only the eulerAngles writes
        // move it; physics is turned back on at the end.
        rgbd.isKinematic = true;
        yield return new WaitForSeconds(delay);

        float timer = 0f;
        Vector3 startAngles = trans.eulerAngles;
        // timer / effectTime runs from 0 to 1 along the curve; with 0.33 the tween lasts about a
        // third of a second of frames.
        while(timer <= effectTime)
        {
            try
            {
                trans.eulerAngles = Vector3.Lerp(startAngles, targetAngles, curve.Evaluate(timer / effectTime));
            }
            catch
            {
                // If evaluating or assigning throws, timer is pushed to the end, so after this
                // frame's increment the loop exits and the plate snaps to targetAngles.
                timer = effectTime;
            }
            timer += Time.deltaTime;
            yield return null;
        }
        trans.eulerAngles = targetAngles;
        rgbd.isKinematic = false;
    }

    IEnumerator _releaseGravity()
    {
        int currentBeforeCount = currentlyOccupiedTrans.Count;
        collider.enabled = false;

        for (int i = 0; i < currentBeforeCount; i++)
        {
            Transform trans = currentlyOccupiedTrans[Random.Range(0, currentlyOccupiedTrans.Count)];
            trans.GetComponent<Rigidbody>().useGravity = true;
            trans.GetComponent<Rigidbody>().freezeRotation = false;
            trans.GetComponent<HingeJoint>().limits = limitRelease;
            currentlyOccupiedTrans.Remove(trans);
            // Waiting two frames between plates staggers their drops.
            yield return null;
            yield return null;
        }

        currentlyOccupiedTrans.Clear();

        yield return new WaitForSeconds(1f);
        collider.enabled = true;
    }
}
