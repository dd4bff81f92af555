// A plain stand-in for the Unity engine: the scene's objects, components, camera, physics and assets.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";

        public static Object Instantiate(Object original)
        {
            if (original is GameObject go) return Copy(go, null);
            // Anything that is not a GameObject comes back as the same object here, while Unity
            // returns a copy.
            return original;
        }

        static GameObject Copy(GameObject go, Transform parent)
        {
            var copy = new GameObject(parent == null ? go.name + "(Clone)" : go.name);
            copy.activeSelf = go.activeSelf;
            copy.transform.localPosition = go.transform.localPosition;
            copy.transform.localRotation = go.transform.localRotation;
            copy.transform.localScale = go.transform.localScale;
            if (parent != null) copy.transform.Attach(parent);
            // Only Renderer and Collider components are copied here, while Unity copies every
            // component.
            foreach (var c in go.components)
                if (c is Renderer r) copy.AddComponent<Renderer>().materials = r.materials;
                else if (c is Collider) copy.AddComponent<Collider>();
            foreach (Transform child in go.transform) Copy(child.gameObject, copy.transform);
            return copy;
        }

        public static void Destroy(Object obj)
        {
            // Destroy is immediate here and ignores components, while Unity destroys later in the
            // frame and removes components too.
            if (obj is not GameObject go) return;
            go.transform.Attach(null);
            foreach (var t in go.transform.Tree()) GameObject.scene.Remove(t.gameObject);
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        public Transform transform { get; private set; }
        public bool activeSelf { get; internal set; } = true;
        public GameObject gameObject => this;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            transform = Add(new Transform());
            scene.Add(this);
        }

        // The host's new scene: every object of the last one is gone.
        public static void ClearScene()
        {
            scene.Clear();
            Camera.main = null;
        }

        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public void SetActive(bool value) { activeSelf = value; }

        public void SetActiveRecursively(bool state)
        {
            foreach (var t in transform.Tree()) t.gameObject.activeSelf = state;
        }

        /// <summary>
        /// A name with slashes is matched literally here, while Unity treats it as a path.
        /// </summary>
        public static GameObject Find(string name) => scene.FirstOrDefault(g => g.name == name && g.activeInHierarchy);

        T Add<T>(T c) where T : Component
        {
            c.gameObject = this;
            components.Add(c);
            c.Awake();
            return c;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            if (typeof(T) == typeof(RectTransform))
            {
                var rect = new RectTransform();
                components.Remove(transform);
                transform.MoveTo(rect);
                transform = rect;
                return Add(rect as T);
            }
            return Add(new T());
        }

        public T GetComponent<T>() where T : class => components.OfType<T>().FirstOrDefault();

        public T[] GetComponentsInChildren<T>() where T : Component =>
            transform.Tree().Where(t => t.gameObject.activeInHierarchy).SelectMany(t => t.gameObject.components.OfType<T>()).ToArray();
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public virtual Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        internal virtual void Awake() { }
    }

    public class Behaviour : Component { }
    public class MonoBehaviour : Behaviour { }

    public class Transform : Component, IEnumerable
    {
        Transform mParent;
        readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);

        public override Transform transform => this;
        public Transform GetChild(int index) => children[index];
        /// <summary>
        /// Only direct children are searched, by exact name, while Unity's Find also accepts a
        /// slash-separated path.
        /// </summary>
        public Transform Find(string n) => children.FirstOrDefault(c => c.gameObject.name == n);
        public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();

        internal IEnumerable<Transform> Tree() => new[] { this }.Concat(children.SelectMany(c => c.Tree()));

        public Transform parent
        {
            get => mParent;
            set
            {
                Vector3 p = position;
                Quaternion r = rotation;
                // localScale is kept here, so world scale can change, while Unity adjusts
                // localScale to keep the world scale.
                Attach(value);
                position = p;
                rotation = r;
            }
        }

        internal void Attach(Transform p)
        {
            mParent?.children.Remove(this);
            mParent = p;
            p?.children.Add(this);
        }

        internal void MoveTo(Transform other)
        {
            other.localPosition = localPosition;
            other.localRotation = localRotation;
            other.localScale = localScale;
            var p = mParent;
            Attach(null);
            other.Attach(p);
            foreach (var c in children.ToArray()) c.Attach(other);
        }

        public Vector3 position
        {
            get => mParent == null ? localPosition : mParent.position + mParent.rotation * localPosition;
            set => localPosition = mParent == null ? value : mParent.rotation.inverse * (value - mParent.position);
        }

        public Quaternion rotation
        {
            get => mParent == null ? localRotation : mParent.rotation * localRotation;
            set => localRotation = mParent == null ? value : mParent.rotation.inverse * value;
        }

        public Vector3 eulerAngles
        {
            get => rotation.eulerAngles;
            set => rotation = Quaternion.Euler(value);
        }

        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 up => rotation * Vector3.up;

        public void Translate(Vector3 translation) { position += rotation * translation; }
        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }
    }

    public class RectTransform : Transform
    {
        public enum Axis { Horizontal, Vertical }
        public Vector2 sizeDelta;

        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            if (axis == Axis.Horizontal) sizeDelta.x = size; else sizeDelta.y = size;
        }
    }

    public class Material : Object { }

    // A blank model: a unit box scaled by the transform's localScale, drawn with its materials.
    public class Renderer : Component
    {
        Material[] mats = new Material[1];

        public Material material
        {
            get => mats[0];
            set => mats[0] = value;
        }

        public Material[] materials
        {
            get => (Material[])mats.Clone();
            set => mats = (Material[])value.Clone();
        }

        /// <summary>
        /// These bounds ignore rotation and parent scale, unlike Unity's, which enclose the mesh in
        /// world space.
        /// </summary>
        public Bounds bounds => new Bounds(transform.position, transform.localScale);
    }

    public class Collider : Component
    {
        public Bounds bounds => new Bounds(transform.position, transform.localScale);
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction.normalized; }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
    }

    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
        {
            hitInfo = default;
            foreach (var go in GameObject.scene.Where(g => g.activeInHierarchy))
            {
                var c = go.GetComponent<Collider>();
                if (c == null) continue;
                float d = c.bounds.Hit(ray);
                if (d >= 0 && d <= maxDistance && (hitInfo.collider == null || d < hitInfo.distance))
                    hitInfo = new RaycastHit { collider = c, distance = d };
            }
            return hitInfo.collider != null;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance) =>
            Raycast(new Ray(origin, direction), out hitInfo, maxDistance);
    }

    // A perspective camera looking along its forward axis, 60 degrees of vertical field of view.
    public class Camera : Behaviour
    {
        public static Camera main { get; internal set; }
        public float fieldOfView = 60f;
        /// <summary>
        /// The first camera made becomes main here, while Unity picks the camera tagged MainCamera.
        /// </summary>
        internal override void Awake() { main ??= this; }

        float Tan => (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2);

        public Ray ScreenPointToRay(Vector3 p)
        {
            float nx = (p.x / Screen.width * 2 - 1) * Tan * Screen.width / Screen.height;
            float ny = (p.y / Screen.height * 2 - 1) * Tan;
            return new Ray(transform.position, transform.rotation * new Vector3(nx, ny, 1));
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 v = transform.rotation.inverse * (p - transform.position);
            float nx = v.x / v.z / (Tan * Screen.width / Screen.height), ny = v.y / v.z / Tan;
            return new Vector3((nx + 1) / 2 * Screen.width, (ny + 1) / 2 * Screen.height, v.z);
        }
    }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        /// <summary>
        /// Size and pixels are ignored here, while Unity's texture stores them.
        /// </summary>
        public Texture2D(int width, int height) { }
        public void SetPixel(int x, int y, Color color) { }
        public void Apply() { }
    }

    public class Sprite : Object { }
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public bool playOnAwake = true;
        public AudioClip clip;
        public float volume = 1f;
        /// <summary>
        /// Prints a line instead of playing sound.
        /// </summary>
        public void Play() { Console.WriteLine("AudioSource.Play " + (clip == null ? "(no clip)" : clip.name)); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
    }

    public static class Application
    {
        public static string persistentDataPath = "save";
    }

    // Assets are the placeholder files under Resources/ beside the program; each is named by its path.
    public static class Resources
    {
        static readonly string[] kinds = { ".prefab", ".mat", ".png", ".wav" };

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;

        public static Object Load(string path, Type type)
        {
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
            string ext = kinds.FirstOrDefault(e => File.Exists(Path.Combine(dir, path + e)));
            Object asset;
            switch (ext)
            {
                case ".prefab":
                    // The file's content is never read: a prefab loads as an empty GameObject kept
                    // out of the scene, and each call makes a new object, while Unity returns the
                    // same loaded asset.
                    var go = new GameObject();
                    GameObject.scene.Remove(go);
                    asset = go;
                    break;
                case ".mat": asset = new Material(); break;
                case ".png": asset = type == typeof(Sprite) ? new Sprite() : new Texture2D(1, 1); break;
                case ".wav": asset = new AudioClip(); break;
                default: return null;
            }
            asset.name = path;
            return type.IsInstanceOfType(asset) ? asset : null;
        }

        /// <summary>
        /// Does nothing here.
        /// </summary>
        public static void UnloadUnusedAssets() { }
    }

    // Kept in a file under persistentDataPath, written at each change.
    public static class PlayerPrefs
    {
        static Dictionary<string, string> prefs;
        static string loadedFrom;

        static string FilePath => Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt");

        static Dictionary<string, string> Prefs
        {
            get
            {
                if (prefs == null || loadedFrom != FilePath)
                {
                    loadedFrom = FilePath;
                    prefs = File.Exists(FilePath)
                        ? File.ReadAllLines(FilePath).Select(l => l.Split('\t', 2)).ToDictionary(p => p[0], p => p[1])
                        : new Dictionary<string, string>();
                }
                return prefs;
            }
        }

        static string Get(string key) => Prefs.TryGetValue(key, out var v) ? v : null;

        static void Set(string key, string value)
        {
            Prefs[key] = value;
            Save();
        }

        public static int GetInt(string key, int defaultValue) => Get(key) is string v ? int.Parse(v) : defaultValue;
        public static float GetFloat(string key, float defaultValue) =>
            Get(key) is string v ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : defaultValue;
        public static string GetString(string key, string defaultValue) => Get(key) ?? defaultValue;
        public static void SetInt(string key, int value) { Set(key, value.ToString()); }
        public static void SetFloat(string key, float value) { Set(key, value.ToString("R", System.Globalization.CultureInfo.InvariantCulture)); }
        public static void SetString(string key, string value) { Set(key, value); }

        public static void Save()
        {
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllLines(FilePath, Prefs.Select(p => p.Key + "\t" + p.Value));
        }
    }
}
