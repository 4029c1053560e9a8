/*
 * Turns a hit on a point into an action, and can replace the object with a thrown copy of a plate.
 * Damage calls one of two UnityEvents set in the inspector, chosen by the working mode.
 * breakeTheJoint hides this object and launches a temporary copy of a demo plate.
 */
using UnityEngine;
using UnityEngine.Events;

public class HitAble : MonoBehaviour
{
    public enum workingOfPoint { target, reseter, autoBreaker };
    /// <summary>
    /// In target mode Damage calls neither event.
    /// </summary>
    public workingOfPoint working = workingOfPoint.target;

    public UnityEvent reseterFunction;
    public UnityEvent autoBreaker;
    public float forceApplied;

    /// <summary>
    /// Assigned in Awake only when a Rigidbody is attached; breakeTheJoint writes its mass.
    /// </summary>
    private Rigidbody rgbd;

    private void Awake()
    {
        if(GetComponent<Rigidbody>() != null)
        {
            rgbd = GetComponent<Rigidbody>();
        }
    }

    public void Damage()
    {
        if(working == workingOfPoint.reseter)
        {
            reseterFunction.Invoke();
            return;
        }

        if(working == workingOfPoint.autoBreaker)
        {
            autoBreaker.Invoke();
            return;
        }
    }

    public void breakeTheJoint(GameObject demoPlate)
    {
        gameObject.SetActive(false);
        rgbd.mass = 0;
        GameObject plateCopy = Instantiate(demoPlate, transform.position, transform.rotation, demoPlate.transform.parent);
        plateCopy.SetActive(true);
        Rigidbody plateBody = plateCopy.GetComponent<Rigidbody>();
        // The copy is pushed down and forward, with the forward push twice as strong; TexasStar
        // sets forceApplied to its own x scale, so 1.5 gives (0, -1.5, 3).
        plateBody.AddForce(-Vector3.up * forceApplied + Vector3.forward * forceApplied * 2f, ForceMode.Impulse);
        // This is the integer overload of Random.Range, so each torque axis is a whole number from
        // -3 to 2.
        plateBody.AddTorque(new Vector3(Random.Range(-3,3),Random.Range(-3,3),Random.Range(-3,3)), ForceMode.Impulse);
        // Each copy is destroyed five seconds after it is thrown.
        Destroy(plateCopy,5f);
    }
}
