// Stand-in for the Unity engine's physics (not the engine itself): no simulation; forces change
// velocities, and rays hit the world boxes of active BoxColliders.
namespace UnityEngine
{
    public enum ForceMode { Force = 0, Acceleration = 5, Impulse = 1, VelocityChange = 2 }

    public class Collider : Component
    {
        public bool enabled = true;
        public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public class MeshCollider : Collider
    {
        public bool convex;
    }

    public class Rigidbody : Component
    {
        public float mass = 1f;
        public bool isKinematic;
        public bool useGravity = true;
        public bool freezeRotation;
        public Vector3 velocity;
        public Vector3 angularVelocity;

        /// <summary>
        /// Velocity changes at once, with a fixed 0.02 s step, whereas Unity uses
        /// Time.fixedDeltaTime and applies forces only in the next physics step.
        /// </summary>
        Vector3 Change(Vector3 force, ForceMode mode)
        {
            float m = mass > 1e-7f ? mass : 1e-7f, dt = 0.02f;
            switch (mode)
            {
                case ForceMode.Impulse: return force / m;
                case ForceMode.VelocityChange: return force;
                case ForceMode.Acceleration: return force * dt;
                default: return force * (dt / m);
            }
        }
        /// <summary>
        /// Kinematic bodies take the change too, though Unity ignores forces on them.
        /// </summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force) { velocity += Change(force, mode); }
        public void AddTorque(Vector3 torque, ForceMode mode = ForceMode.Force) { angularVelocity += Change(torque, mode); }
        public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode = ForceMode.Force)
        {
            AddForce(force, mode);
            AddTorque(Vector3.Cross(position - transform.position, force), mode);
        }
    }

    public struct JointLimits
    {
        public float min, max, bounciness;
    }

    public class HingeJoint : Component
    {
        public JointLimits limits;
    }

    public class Collision
    {
        public Collider collider { get; set; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
        public Transform transform { get { return collider ? collider.transform : null; } }
        public Rigidbody rigidbody { get { return collider ? collider.attachedRigidbody : null; } }
    }

    public static class Physics
    {
        /// <summary>
        /// Only enabled BoxColliders are hit, whereas Unity also tests other collider types and
        /// filters by layer.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default(RaycastHit);
            bool found = false;
            foreach (var go in Engine.objects)
            {
                if (!go.activeInHierarchy) continue;
                foreach (var c in go.components)
                {
                    if (!(c is BoxCollider box) || !box.enabled || c.destroyed) continue;
                    float? t = Enter(box, origin, direction.normalized);
                    if (t.HasValue && t.Value <= maxDistance && (!found || t.Value < hitInfo.distance))
                    {
                        found = true;
                        hitInfo = new RaycastHit { collider = box, distance = t.Value, point = origin + direction.normalized * t.Value };
                    }
                }
            }
            return found;
        }

        // Slab test in the box's own space; the distance is measured in world units.
        static float? Enter(BoxCollider box, Vector3 origin, Vector3 direction)
        {
            Transform t = box.transform;
            Vector3 o = t.InverseTransformPoint(origin) - box.center;
            Vector3 d = t.InverseTransformPoint(origin + direction) - box.center - o;
            float near = float.NegativeInfinity, far = float.PositiveInfinity;
            float[] os = { o.x, o.y, o.z }, ds = { d.x, d.y, d.z }, half = { box.size.x / 2, box.size.y / 2, box.size.z / 2 };
            for (int i = 0; i < 3; i++)
            {
                if (System.Math.Abs(ds[i]) < 1e-9f)
                {
                    if (os[i] < -half[i] || os[i] > half[i]) return null;
                    continue;
                }
                float a = (-half[i] - os[i]) / ds[i], b = (half[i] - os[i]) / ds[i];
                if (a > b) { float s = a; a = b; b = s; }
                if (a > near) near = a;
                if (b < far) far = b;
                if (near > far) return null;
            }
            if (far < 0) return null;
            // A ray starting inside the box hits at distance 0, whereas Unity does not report
            // colliders that the ray starts inside.
            return near < 0 ? 0 : near;
        }
    }
}
