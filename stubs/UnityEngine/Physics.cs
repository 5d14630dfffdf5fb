// Stand-in for the game engine's physics (UnityEngine): gravity and drag on rigidbodies, box
// colliders as axis-aligned boxes from the transform's position and scale, trigger and collision
// messages when boxes start or stop overlapping. There is no collision response.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum ForceMode { Impulse }

    public enum RigidbodyConstraints { None = 0, FreezeRotation = 112 }

    public class Rigidbody : Component
    {
        public float drag;
        public float mass = 1;
        public bool isKinematic;
        public RigidbodyConstraints constraints;
        internal Vector3 velocity;

        /// <summary>An impulse: the velocity changes at once by force / mass.</summary>
        public void AddForce(Vector3 force, ForceMode mode)
        {
            velocity += force / mass;
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    public class BoxCollider : Collider
    {
    }

    public class Collision
    {
        public GameObject gameObject { get; }
        internal Collision(GameObject other) { gameObject = other; }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        private static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        internal static void Reset()
        {
            gravity = new Vector3(0, -9.81f, 0);
            touching.Clear();
        }

        internal static void Step(float dt)
        {
            List<GameObject> objects = Engine.ActiveObjects().ToList();
            foreach (Rigidbody body in objects.SelectMany(g => g.GetComponents<Rigidbody>()).Where(b => !b.isKinematic))
            {
                body.velocity = (body.velocity + gravity * dt) * (1f / (1f + body.drag * dt));
                body.transform.position += body.velocity * dt;
            }

            List<Collider> colliders = objects.SelectMany(g => g.GetComponents<BoxCollider>()).Where(c => c.enabled).Cast<Collider>().ToList();
            bool[] moving = colliders.Select(c => c.GetComponent<Rigidbody>() != null).ToArray();
            var now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Count; i++)
                for (int j = i + 1; j < colliders.Count; j++)
                    if ((moving[i] || moving[j]) && Overlap(colliders[i], colliders[j])) now.Add((colliders[i], colliders[j]));

            foreach ((Collider a, Collider b) in now.Where(p => !touching.Contains(p)).ToList())
            {
                if (!a.enabled || !b.enabled) continue;
                if (a.isTrigger || b.isTrigger)
                {
                    SendAll(a.gameObject, "OnTriggerEnter", b);
                    SendAll(b.gameObject, "OnTriggerEnter", a);
                }
                else
                {
                    SendAll(a.gameObject, "OnCollisionEnter", new Collision(b.gameObject));
                    SendAll(b.gameObject, "OnCollisionEnter", new Collision(a.gameObject));
                }
            }
            foreach ((Collider a, Collider b) in touching.Where(p => !now.Contains(p)).ToList())
                if ((a.isTrigger || b.isTrigger) && Alive(a) && Alive(b))
                {
                    SendAll(a.gameObject, "OnTriggerExit", b);
                    SendAll(b.gameObject, "OnTriggerExit", a);
                }
            touching = now;
        }

        private static bool Alive(Collider c) { return c && c.enabled && c.gameObject.activeInHierarchy; }

        private static void SendAll(GameObject target, string message, object argument)
        {
            foreach (MonoBehaviour behaviour in target.GetComponents<MonoBehaviour>().ToList())
                Engine.Send(behaviour, message, argument);
        }

        private static bool Overlap(Collider a, Collider b)
        {
            Vector3 pa = a.transform.position, pb = b.transform.position;
            Vector3 sa = a.transform.lossyScale, sb = b.transform.lossyScale;
            return Near(pa.x, pb.x, sa.x, sb.x) && Near(pa.y, pb.y, sa.y, sb.y) && Near(pa.z, pb.z, sa.z, sb.z);
        }

        private static bool Near(float a, float b, float sizeA, float sizeB)
        {
            return System.Math.Abs(a - b) < (System.Math.Abs(sizeA) + System.Math.Abs(sizeB)) / 2;
        }
    }
}
