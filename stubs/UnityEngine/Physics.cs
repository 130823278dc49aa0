// Stand-in for Unity's Camera, Collider and Physics.Raycast: an orthographic camera looking along +z, and
// colliders that are boxes centred on their objects.
using System.Linq;

namespace UnityEngine
{
    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
        /// <summary>The box's size before the object's scale.</summary>
        public Vector3 size = Vector3.one;

        internal (Vector3 min, Vector3 max) Bounds()
        {
            Vector3 s = transform.localScale, p = transform.position;
            Vector3 half = new Vector3(System.Math.Abs(size.x * s.x), System.Math.Abs(size.y * s.y), System.Math.Abs(size.z * s.z)) / 2;
            return (p - half, p + half);
        }
    }

    public class Camera : Behaviour
    {
        public float orthographicSize = 5;

        public static Camera main
        {
            get
            {
                return Engine.objects.Where(o => o.live && o.tag == "MainCamera")
                    .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);
            }
        }

        float halfWidth { get { return orthographicSize * Screen.width / Screen.height; } }

        public Ray ScreenPointToRay(Vector3 point)
        {
            Vector3 p = transform.position;
            float x = p.x + (point.x / Screen.width * 2 - 1) * halfWidth;
            float y = p.y + (point.y / Screen.height * 2 - 1) * orthographicSize;
            return new Ray(new Vector3(x, y, p.z), Vector3.forward);
        }

        public Vector3 WorldToScreenPoint(Vector3 point)
        {
            Vector3 p = transform.position;
            return new Vector3(((point.x - p.x) / halfWidth + 1) / 2 * Screen.width,
                ((point.y - p.y) / orthographicSize + 1) / 2 * Screen.height, point.z - p.z);
        }
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance) { return Raycast(ray, out hitInfo, maxDistance, ~0); }

        /// <summary>
        /// The ray's direction is ignored: the ray is taken to run along +z from its origin, and
        /// the collider with the nearest centre in z wins.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = new RaycastHit();
            Collider best = null;
            float bestZ = float.PositiveInfinity;
            foreach (GameObject o in Engine.objects.Where(o => o.live && (layerMask & (1 << o.layer)) != 0))
                foreach (Collider c in o.components.OfType<Collider>().Where(c => c.enabled && !c.destroyed))
                {
                    var (min, max) = c.Bounds();
                    if (ray.origin.x < min.x || ray.origin.x > max.x || ray.origin.y < min.y || ray.origin.y > max.y) continue;
                    float z = c.transform.position.z;
                    if (max.z < ray.origin.z || z - ray.origin.z > maxDistance || z >= bestZ) continue;
                    best = c;
                    bestZ = z;
                }
            hitInfo.collider = best;
            return best != null;
        }
    }
}
