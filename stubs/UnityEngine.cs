// Stand-in for the game engine's core, not the engine: only the members that the scripts in src/
// and the example host call, each doing its real work.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        // The object leaves the scene at the end of the frame.
        public static void Destroy(Object obj) => Engine.Destroyed.Add(obj);

        // Copies the original's GameObject, with its components and their field values, into the scene.
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            var source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
            copy.SetActive(source.activeSelf);
            // Unlike Unity, this copies only the object itself, not its children, ignores the
            // rotation, and copies field values as they are, so a field that points at the
            // original's own components is not redirected to the copy's.
            foreach (var part in source.components.Skip(1))
            {
                var clone = copy.AddComponent(part.GetType());
                for (var type = part.GetType(); type != typeof(MonoBehaviour) && type != typeof(Component); type = type.BaseType)
                    foreach (var field in type.GetFields(Engine.Members | System.Reflection.BindingFlags.DeclaredOnly))
                        field.SetValue(clone, field.GetValue(part));
            }
            copy.transform.position = position;
            if (original is GameObject) return (T)(Object)copy;
            return (T)(Object)copy.components[source.components.IndexOf((Component)(Object)original)];
        }
    }

    public class GameObject : Object
    {
        /// <summary>
        /// Any string is accepted as a tag here; Unity throws when a tag is not defined in the
        /// project.
        /// </summary>
        public string tag = "Untagged";
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        // A new object goes into the running scene, as in the engine.
        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            Engine.Objects.Add(this);
        }

        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;
        public bool activeSelf => active;
        public void SetActive(bool value) => active = value;
        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type, true);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>
        /// Every component with such a method gets the call, and none having it goes unnoticed;
        /// Unity calls only MonoBehaviours and by default logs an error when no receiver is found.
        /// </summary>
        public void SendMessage(string methodName, object value)
        {
            foreach (var component in components.ToList()) Engine.Call(component, methodName, value);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        // Runs the method once after that many seconds of game time.
        public void Invoke(string methodName, float time) =>
            Engine.Invokes.Add((this, methodName, Engine.GameTime + time * Engine.FrameRate));
    }

    public class Transform : Component
    {
        Vector3 local;
        // A child keeps its offset from its parent.
        public Transform parent;

        public Vector3 position
        {
            get => parent == null ? local : parent.position + local;
            set => local = parent == null ? value : value - parent.position;
        }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        // Degrees about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z)
        {
            double h = Math.PI / 360, sx = Math.Sin(x * h), cx = Math.Cos(x * h);
            double sy = Math.Sin(y * h), cy = Math.Cos(y * h), sz = Math.Sin(z * h), cz = Math.Cos(z * h);
            return new Quaternion
            {
                w = (float)(cx * cy * cz + sx * sy * sz),
                x = (float)(sx * cy * cz + cx * sy * sz),
                y = (float)(cx * sy * cz - sx * cy * sz),
                z = (float)(cx * cy * sz - sx * sy * cz)
            };
        }
    }

    public class Collider : Component { }

    public class Renderer : Component
    {
        public Material material;
    }

    public class Material : Object
    {
        public Material(string name) { this.name = name; }
    }

    public class Sprite : Object { }

    // Values are kept in a plain file in the working folder, so they last from one start to the next.
    public static class PlayerPrefs
    {
        const string Path = "PlayerPrefs.txt";
        static SortedDictionary<string, int> values;

        static SortedDictionary<string, int> Values => values ??= Load();

        public static int GetInt(string key) => Values.TryGetValue(key, out var value) ? value : 0;
        public static bool HasKey(string key) => Values.ContainsKey(key);

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            Values.Clear();
            Save();
        }

        public static IEnumerable<string> Lines => Values.Select(pair => pair.Key + "=" + pair.Value);

        static void Save() => File.WriteAllLines(Path, Lines);

        static SortedDictionary<string, int> Load()
        {
            var loaded = new SortedDictionary<string, int>(StringComparer.Ordinal);
            if (File.Exists(Path))
                foreach (var line in File.ReadAllLines(Path))
                {
                    var split = line.LastIndexOf('=');
                    loaded[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                }
            return loaded;
        }
    }

    public static class Application
    {
        public static void LoadLevel(int index) => Engine.Requested = index;
    }

    public static class Time
    {
        public static float timeScale = 1f;
    }

    public static class Cursor
    {
        public static bool visible = true;
    }
}
