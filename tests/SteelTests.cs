/*
 * Covers the steel targets: Texas Star plates that break off as flying copies of a demo plate, a
 * reset plate that restores them and the wheel's rotation, and Model1_Release racks that catch
 * plates and release them. Private fields are set through Inspector before the first Step so the
 * components start with them. Release and removal timings are checked by running the engine for
 * set seconds.
 */
using UnityEngine;
using Xunit;

public class SteelTests : EngineTest
{
    [Fact]
    public void HitPlatesBreakOffAndResetRestoresPlatesAndRotation()
    {
        GameObject star = Host.Make("Texas Star");
        star.transform.localScale = new Vector3(2, 2, 2);
        GameObject wheel = Host.Make("Wheel", star);
        wheel.AddComponent<Rigidbody>();
        wheel.transform.localEulerAngles = new Vector3(0, 0, 30);
        GameObject demo = Host.Make("Loose Plate", star);
        demo.AddComponent<Rigidbody>().mass = 2;
        // The demo plate is an inactive template; each break spawns a copy named "Loose
        // Plate(Clone)".
        demo.SetActive(false);
        var texas = star.AddComponent<TexasStar>();
        Inspector(texas, "resetRotation", true);
        Inspector(texas, "rotatingElement", wheel.transform);
        Inspector(texas, "demoPlate", demo.transform);
        for (int i = 0; i < 2; i++)
        {
            GameObject plate = Host.Make("Plate " + i, wheel);
            plate.transform.localPosition = new Vector3(i, 1, 0);
            plate.AddComponent<Rigidbody>();
            var hit = plate.AddComponent<HitAble>();
            hit.working = HitAble.workingOfPoint.autoBreaker;
            // Each plate breaks itself off using the demo plate as the template for the flying
            // copy.
            hit.autoBreaker.AddListener(() => hit.breakeTheJoint(demo));
            texas.currentPlates.Add(plate);
        }
        var resetter = Host.Make("Reset Plate").AddComponent<HitAble>();
        resetter.working = HitAble.workingOfPoint.reseter;
        resetter.reseterFunction.AddListener(texas.resetThePlates);
        Engine.Step();
        Assert.Equal(2f, texas.currentPlates[0].GetComponent<HitAble>().forceApplied);
        // No MeshCollider is added here, so the convex one on the demo plate comes from the star's
        // startup.
        Assert.True(demo.GetComponent<MeshCollider>().convex);

        GameObject first = texas.currentPlates[0];
        // The hit plate is hidden with zero mass, a copy appears at its position moving at (0, -1,
        // 2) with some spin, and the second plate stays up.
        first.SendMessage("Damage", 50f);
        Assert.False(first.activeSelf);
        Assert.Equal(0f, first.GetComponent<Rigidbody>().mass);
        GameObject flying = GameObject.Find("Loose Plate(Clone)");
        Assert.Equal(first.transform.position, flying.transform.position);
        Assert.Equal(new Vector3(0, -1, 2), flying.GetComponent<Rigidbody>().velocity);
        Assert.NotEqual(Vector3.zero, flying.GetComponent<Rigidbody>().angularVelocity);
        Assert.True(texas.currentPlates[1].activeSelf);

        // The wheel is turned to 200 degrees so the reset visibly returns it to the 30 degrees it
        // had at startup.
        wheel.transform.localEulerAngles = new Vector3(0, 0, 200);
        resetter.gameObject.SendMessage("Damage", 50f);
        Assert.True(first.activeSelf);
        Assert.Equal(2f, first.GetComponent<Rigidbody>().mass);
        Assert.Equal(new Vector3(0, 0, 30), wheel.transform.localEulerAngles);
        // The wheel is held kinematic after the reset and freed again within 1.1 seconds.
        Assert.True(wheel.GetComponent<Rigidbody>().isKinematic);
        Engine.Run(1.1f);
        Assert.False(wheel.GetComponent<Rigidbody>().isKinematic);
        Engine.Run(4f);
        // The flying copy is gone about 5.1 seconds after the break.
        Assert.Null(GameObject.Find("Loose Plate(Clone)"));
    }

    [Fact]
    public void TargetPointsIgnoreHits()
    {
        // working is left unset here, and a parameterless Damage raises neither event.
        var point = Host.Make("Point").AddComponent<HitAble>();
        int calls = 0;
        point.autoBreaker.AddListener(() => calls++);
        point.reseterFunction.AddListener(() => calls++);
        point.Damage();
        Assert.Equal(0, calls);
    }

    static (Model1_Release rack, GameObject plate) Rack(Model1_Release.style style, HingeJoint demoJoint = null)
    {
        GameObject rackObject = Host.Make("Rack");
        // The object stays inactive while Model1_Release is added and demoJoint injected, so the
        // value is in place before the component's startup runs on reactivation.
        rackObject.SetActive(false);
        rackObject.AddComponent<BoxCollider>();
        var rack = rackObject.AddComponent<Model1_Release>();
        Inspector(rack, "demoJoint", demoJoint);
        rackObject.SetActive(true);
        rack.modelStyle = style;
        rack.curve = AnimationCurve.Linear(0, 0, 1, 1);
        GameObject plate = Host.Make("Plate");
        plate.AddComponent<Rigidbody>();
        // The plate's own bounciness is 0.5, distinct from the demo joint's 0.8, so the test can
        // tell which one release applies.
        plate.AddComponent<HingeJoint>().limits = new JointLimits { bounciness = 0.5f };
        plate.AddComponent<BoxCollider>();
        Engine.Step();
        return (rack, plate);
    }

    [Fact]
    public void CaughtPlatesAreReleasedByGravity()
    {
        var joint = Host.Make("Demo Joint").AddComponent<HingeJoint>();
        joint.limits = new JointLimits { bounciness = 0.8f };
        var (rack, plate) = Rack(Model1_Release.style.gravity, joint);
        // A repeated contact and an untagged bolt still leave a single caught plate, with gravity
        // off, rotation frozen and bounciness 0.
        Host.Enter(rack, plate.GetComponent<BoxCollider>());
        Host.Enter(rack, plate.GetComponent<BoxCollider>());
        Host.Enter(rack, Host.Body("Bolt", "Untagged"));
        Assert.Single(rack.currentlyOccupiedTrans);
        Assert.False(plate.GetComponent<Rigidbody>().useGravity);
        Assert.True(plate.GetComponent<Rigidbody>().freezeRotation);
        Assert.Equal(0f, plate.GetComponent<HingeJoint>().limits.bounciness);

        // Release disables the catch collider, restores gravity and copies the demo joint's 0.8
        // bounciness; after 1.1 seconds the rack is empty and the collider is enabled again.
        rack.release();
        Assert.False(rack.GetComponent<BoxCollider>().enabled);
        Assert.True(plate.GetComponent<Rigidbody>().useGravity);
        Assert.Equal(0.8f, plate.GetComponent<HingeJoint>().limits.bounciness);
        Engine.Run(1.1f);
        Assert.Empty(rack.currentlyOccupiedTrans);
        Assert.True(rack.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void RackPlatesTipOver()
    {
        var (rack, plate) = Rack(Model1_Release.style.rackPlater);
        // A 20 degree pitch ends at 350, that is minus 10, after the plate is held kinematic for
        // the first part of the tip.
        plate.transform.eulerAngles = new Vector3(20, 90, 0);
        Host.Enter(rack, plate.GetComponent<BoxCollider>());
        rack.release();
        Engine.Run(0.1f);
        Assert.True(plate.GetComponent<Rigidbody>().isKinematic);
        Engine.Run(0.6f);
        Assert.False(plate.GetComponent<Rigidbody>().isKinematic);
        Assert.Equal(new Vector3(350, 90, 0), plate.transform.eulerAngles);
    }
}
