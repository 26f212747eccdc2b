// Stand-in for the Unity 4 engine's components (UnityEngine): bodies, box colliders and raycasts,
// orthographic cameras, renderers, audio and animation. Nothing is drawn or heard: each records what
// it is given, and only the members the game's scripts call are here.
using System;

namespace UnityEngine
{
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public Vector3 angularVelocity;
        public bool useGravity = true;
        public bool isKinematic;

        public void MovePosition(Vector3 position)
        {
            transform.position = position;
        }
    }

    /// <summary>
    /// An axis-aligned box of the given size, centred on its object's position.
    /// </summary>
    public class Collider : Component
    {
        public Vector3 size = new Vector3(1, 1, 1);
    }

    public class Collision
    {
        public GameObject gameObject;
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Collider collider;
    }

    public static class Physics
    {
        /// <summary>
        /// The nearest box of an active collider that the ray enters within the distance.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance = float.PositiveInfinity)
        {
            hit = new RaycastHit();
            foreach (GameObject o in Engine.objects)
            {
                Collider box = o.GetComponent<Collider>();
                if (box == null || !o.activeInHierarchy)
                    continue;
                Vector3 low = o.transform.position - box.size * 0.5f, high = o.transform.position + box.size * 0.5f;
                float enter = 0, exit = distance;
                if (!Slab(ray.origin.x, ray.direction.x, low.x, high.x, ref enter, ref exit)
                    || !Slab(ray.origin.y, ray.direction.y, low.y, high.y, ref enter, ref exit)
                    || !Slab(ray.origin.z, ray.direction.z, low.z, high.z, ref enter, ref exit))
                    continue;
                distance = enter;
                hit.point = ray.origin + ray.direction * enter;
                hit.collider = box;
            }
            return hit.collider != null;
        }

        static bool Slab(float origin, float direction, float low, float high, ref float enter, ref float exit)
        {
            if (direction == 0)
                return origin >= low && origin <= high;
            float a = (low - origin) / direction, b = (high - origin) / direction;
            enter = Math.Max(enter, Math.Min(a, b));
            exit = Math.Min(exit, Math.Max(a, b));
            return enter <= exit;
        }
    }

    /// <summary>
    /// Orthographic: a screen point maps to a ray along +z, offset from the camera by its distance from
    /// the screen centre over 100.
    /// </summary>
    public class Camera : Behaviour
    {
        public static Camera main
        {
            get
            {
                foreach (GameObject o in Engine.objects)
                    if (o.tag == "MainCamera" && o.activeInHierarchy && o.camera != null && o.camera.enabled)
                        return o.camera;
                return null;
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            Vector3 offset = new Vector3((position.x - Screen.width / 2f) / 100, (position.y - Screen.height / 2f) / 100, 0);
            return new Ray { origin = transform.position + offset, direction = new Vector3(0, 0, 1) };
        }
    }

    public class Texture : Object
    {
    }

    public class Material : Object
    {
        public Texture mainTexture;
        public Color color = new Color(1, 1, 1, 1);
    }

    public class Renderer : Component
    {
        Material shared;

        public Material material
        {
            get { return shared ?? (shared = new Material()); }
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class Animation : Behaviour
    {
        public string playing;

        public void Play(string animation)
        {
            playing = animation;
        }
    }
}
