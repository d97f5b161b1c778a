// Stand-in for Unity's math, cameras and physics (Vector3, Quaternion, Ray, RaycastHit, Camera,
// Collider, BoxCollider, Physics). The game is flat: boxes lie in the x-y plane and z only orders
// them towards the camera. Cameras are orthographic, look along +z, and see a fixed screen.
using System.Linq;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0f, 1f, 0f);
        public static Vector3 zero => new Vector3(0f, 0f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")";
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Ray
    {
        public Vector3 origin { get; }
        public Vector3 direction { get; }

        public Ray(Vector3 origin, Vector3 direction)
        {
            this.origin = origin;
            this.direction = direction;
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
    }

    public class Camera : Behaviour
    {
        internal const float screenWidth = 768f, screenHeight = 1024f;

        public float orthographicSize = 5f;

        public float aspect => screenWidth / screenHeight;

        /// <summary>The camera tagged MainCamera.</summary>
        public static Camera main => Frame.objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy).Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        float unitsPerPixel => 2f * orthographicSize / screenHeight;

        /// <summary>The screen point's z is its distance in front of the camera.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 eye = transform.position;
            return new Vector3(eye.x + (position.x - screenWidth / 2f) * unitsPerPixel, eye.y + (position.y - screenHeight / 2f) * unitsPerPixel, eye.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 eye = transform.position;
            return new Vector3((position.x - eye.x) / unitsPerPixel + screenWidth / 2f, (position.y - eye.y) / unitsPerPixel + screenHeight / 2f, position.z - eye.z);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)), new Vector3(0f, 0f, 1f));
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = new Vector3(1f, 1f, 1f);

        internal bool Holds(float x, float y)
        {
            Vector3 centre = transform.position;
            return System.Math.Abs(x - centre.x) <= size.x / 2f && System.Math.Abs(y - centre.y) <= size.y / 2f;
        }

        internal bool Overlaps(BoxCollider other)
        {
            Vector3 a = transform.position, b = other.transform.position;
            return System.Math.Abs(a.x - b.x) <= (size.x + other.size.x) / 2f && System.Math.Abs(a.y - b.y) <= (size.y + other.size.y) / 2f;
        }
    }

    public static class Physics
    {
        /// <summary>
        /// Hits the enabled box of an active object that holds the ray's x-y point; the one nearest
        /// the camera wins.
        /// </summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo)
        {
            BoxCollider nearest = Frame.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>())
                .Where(c => c.enabled && c.Holds(origin.x, origin.y)).OrderBy(c => c.transform.position.z).FirstOrDefault();
            hitInfo = new RaycastHit { collider = nearest };
            return nearest != null;
        }
    }
}
