// Stand-in for the game engine's player loop and build list, not the engine: the host registers
// a builder for each scene, loads one and runs frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const int FrameRate = 60;
        internal const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // The build list: index i builds scene i.
        public static readonly List<Action> BuildList = new List<Action>();
        public static readonly List<GameObject> Objects = new List<GameObject>();
        public static int SceneIndex { get; private set; }

        internal static readonly List<(MonoBehaviour target, string method, float due)> Invokes = new List<(MonoBehaviour, string, float)>();
        internal static readonly HashSet<Object> Destroyed = new HashSet<Object>();
        // Game time in frames; it stands still while Time.timeScale is 0.
        internal static float GameTime;
        internal static int? Requested;

        public static void Load(int index)
        {
            Objects.Clear();
            Invokes.Clear();
            Destroyed.Clear();
            Requested = null;
            SceneIndex = index;
            BuildList[index]();
        }

        public static void Frame()
        {
            foreach (var behaviour in Behaviours())
                if (!behaviour.started && behaviour.gameObject.activeSelf)
                {
                    behaviour.started = true;
                    Call(behaviour, "Start");
                }
            foreach (var behaviour in Behaviours())
                if (behaviour.gameObject.activeSelf) Call(behaviour, "Update");
            GameTime += Time.timeScale;
            foreach (var due in Invokes.Where(invoke => invoke.due <= GameTime).ToList())
            {
                Invokes.Remove(due);
                Call(due.target, due.method);
            }
            Objects.RemoveAll(Destroyed.Contains);
            Invokes.RemoveAll(invoke => Destroyed.Contains(invoke.target.gameObject));
            Destroyed.Clear();
            if (Requested is int index) Load(index);
        }

        static List<MonoBehaviour> Behaviours() =>
            Objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        // Finds the method by name, private ones included, as the engine does.
        internal static void Call(object target, string methodName, params object[] args)
        {
            var method = target.GetType().GetMethod(methodName, Members);
            method?.Invoke(target, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : args, null);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Engine.Requested = sceneBuildIndex;
    }
}
