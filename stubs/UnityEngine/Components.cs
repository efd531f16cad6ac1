// Stand-in for the engine components the game's scripts use: camera, pointer, plain physics,
// text, animation, sound and art. No rendering: art is a blank placeholder.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public Matrix4x4 projectionMatrix { get; set; } = Matrix4x4.Ortho(-8f, 8f, -5f, 5f, 0.3f, 1000f);
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;

        // The active camera tagged MainCamera.
        public static Camera main => Host.objects.Where(o => o.tag == "MainCamera" && o.activeInHierarchy)
            .Select(o => o.GetComponent<Camera>()).FirstOrDefault(c => c != null);

        // Orthographic: screen pixels map through the projection around the camera's position.
        public Vector3 ScreenToWorldPoint(Vector3 screen)
        {
            var m = projectionMatrix;
            float nx = screen.x / Screen.width * 2f - 1f, ny = screen.y / Screen.height * 2f - 1f;
            var p = transform.position;
            return new Vector3(p.x + (nx - m.m03) / m.m00, p.y + (ny - m.m13) / m.m11, p.z + screen.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 world)
        {
            var m = projectionMatrix;
            var p = transform.position;
            float nx = m.m00 * (world.x - p.x) + m.m03, ny = m.m11 * (world.y - p.y) + m.m13;
            return new Vector3((nx + 1f) / 2f * Screen.width, (ny + 1f) / 2f * Screen.height, world.z - p.z);
        }
    }

    public static class Input
    {
        internal static bool upThisFrame;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonUp(int button) => button == 0 && upThisFrame;
    }

    public enum ForceMode { Force, Impulse }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public bool isKinematic { get; set; }

        // A kinematic body ignores forces.
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            velocity += mode == ForceMode.Impulse ? force : force * Time.fixedDeltaTime;
        }
    }

    public class Collider : Component
    {
        static int count;
        internal readonly int id = ++count;

        public bool enabled { get; set; } = true;
        public bool isTrigger { get; set; }

        internal virtual Vector3 Center => transform.position;
        internal virtual Vector3 Half => Vector3.one * 0.5f;
    }

    public class BoxCollider : Collider
    {
        public Vector3 size { get; set; } = Vector3.one;
        public Vector3 center { get; set; }

        internal override Vector3 Center => transform.position + center;
        internal override Vector3 Half => size / 2f;
    }

    public class Collision
    {
        internal Collision(Collider other) { collider = other; }

        public Collider collider { get; }
        public GameObject gameObject => collider.gameObject;
    }

    public class TextMesh : Component
    {
        public string text { get; set; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, (float length, string message)> endEvents = new Dictionary<string, (float, string)>();
        internal float playedAt;
        internal string pendingEvent;

        // The state last played; read by the host and the tests.
        public string state { get; private set; }

        public void Play(string stateName)
        {
            state = stateName;
            playedAt = Time.realtimeSinceStartup;
            pendingEvent = endEvents.ContainsKey(stateName) ? stateName : null;
            if (pendingEvent != null) Host.animators.Add(this);
        }

        // Host side, as a clip's animation event in a scene: when the state has played for length
        // seconds of unscaled time, the message goes to the scripts of this object.
        public void SetEndEvent(string stateName, float length, string message) => endEvents[stateName] = (length, message);

        internal bool Ended => Time.realtimeSinceStartup - playedAt >= endEvents[pendingEvent].length;
        internal string EndMessage => endEvents[pendingEvent].message;
    }

    public class AudioClip : Object
    {
        public float length { get; private set; }

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, length = (float)lengthSamples / frequency };
    }

    public class AudioSource : Behaviour
    {
        AudioClip current;
        float startedAt = float.NegativeInfinity;

        public bool mute { get; set; }

        // Changing the clip stops the sound, as in Unity.
        public AudioClip clip
        {
            get => current;
            set { if (value != current) startedAt = float.NegativeInfinity; current = value; }
        }

        public bool isPlaying => current != null && Time.realtimeSinceStartup - startedAt < current.length;

        public void Play() => startedAt = Time.realtimeSinceStartup;
    }

    // Blank placeholder art.
    public class Texture : Object { }

    public class Material
    {
        public Texture mainTexture { get; set; }
    }

    public class MeshRenderer : Component
    {
        public Material material { get; set; } = new Material();
    }
}
