// Stand-in for the Unity player loop: the host's entry (Step, Run, Reset, AssetRoot, SetAsset, Focus, PressKey, Tap) and the scene's objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Seconds of game time that one frame advances.</summary>
        public const double FrameTime = 0.02;

        /// <summary>The folder that Resources.Load reads data files from.</summary>
        public static string AssetRoot;

        internal static readonly Dictionary<string, GameObject> assets = new Dictionary<string, GameObject>();

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<AsyncOperation> operations = new List<AsyncOperation>();
        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        static double clock;
        static double gameClock;

        /// <summary>Runs one frame: Start, FixedUpdate, Update, navigation, coroutines, LateUpdate, OnGUI, end of frame, destroys.</summary>
        public static void Step()
        {
            Time.frameCount++;
            clock += FrameTime;
            gameClock += FrameTime * Time.timeScale;
            Time.unscaledDeltaTime = (float)FrameTime;
            // smoothDeltaTime is set equal to deltaTime here, while Unity gives a smoothed average
            // over recent frames.
            Time.deltaTime = Time.smoothDeltaTime = (float)FrameTime * Time.timeScale;
            // realtimeSinceStartup advances by exactly FrameTime per Step, so it counts simulated
            // frames; in Unity it is wall-clock time and keeps going between frames.
            Time.unscaledTime = Time.realtimeSinceStartup = (float)clock;
            Time.time = Time.fixedTime = (float)gameClock;

            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components)
                    if (c is MonoBehaviour)
                        behaviours.Add((MonoBehaviour)c);

            foreach (MonoBehaviour b in behaviours)
            {
                if (b.started || !b.awoken || !b.isActiveAndEnabled)
                    continue;
                b.started = true;
                var routine = Send(b, "Start") as IEnumerator;
                if (routine != null)
                    b.StartCoroutine(routine);
            }
            // FixedUpdate runs exactly once per Step here, even when timeScale is 0 or large;
            // Unity runs it as many times as whole fixed steps fit into the scaled time that has
            // passed, which can be zero or several.
            Broadcast(behaviours, "FixedUpdate");
            Broadcast(behaviours, "Update");
            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                {
                    var agent = c as AI.NavMeshAgent;
                    if (agent != null && agent.isActiveAndEnabled)
                        agent.Travel(Time.deltaTime);
                }
            foreach (AsyncOperation operation in operations.ToArray())
                operation.Update();
            Resume(false);
            Broadcast(behaviours, "LateUpdate");
            Broadcast(behaviours, "OnGUI");
            Resume(true);

            // An OnDestroy may destroy further objects; they go in the same frame.
            while (destroyQueue.Count > 0)
            {
                Object[] queued = destroyQueue.ToArray();
                destroyQueue.Clear();
                foreach (Object obj in queued)
                    obj.DestroyNow();
            }
            Input.pressed = null;
        }

        public static void Run(int frames)
        {
            for (int i = 0; i < frames; i++)
                Step();
        }

        /// <summary>Puts a prefab the host builds at a path, out of the scene; Resources.Load gives it instead of a blank placeholder.</summary>
        public static void SetAsset(string path, GameObject prefab)
        {
            prefab.asset = true;
            objects.Remove(prefab);
            assets[path] = prefab;
        }

        /// <summary>Gives the input field the keyboard focus, as a click into it does; null takes the focus away.</summary>
        public static void Focus(UI.InputField field)
        {
            UI.InputField.focused = field;
        }

        /// <summary>Holds the key down for the next frame.</summary>
        public static void PressKey(KeyCode key)
        {
            Input.pressed = key;
        }

        /// <summary>Taps the object, as a touch on its collider does: its active behaviours get OnMouseDown.</summary>
        public static void Tap(GameObject go)
        {
            foreach (Component c in go.components.ToArray())
            {
                var behaviour = c as MonoBehaviour;
                if (behaviour != null && behaviour.isActiveAndEnabled)
                    Send(behaviour, "OnMouseDown");
            }
        }

        /// <summary>An empty scene at time 0, with no saved PlayerPrefs and no assets set.</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects)
            {
                go.destroyed = true;
                foreach (Component c in go.components)
                    c.destroyed = true;
            }
            objects.Clear();
            destroyQueue.Clear();
            coroutines.Clear();
            operations.Clear();
            assets.Clear();
            Time.frameCount = 0;
            clock = gameClock = 0;
            PlayerPrefs.values.Clear();
            Time.time = Time.deltaTime = Time.realtimeSinceStartup = 0;
            Time.fixedTime = Time.smoothDeltaTime = Time.unscaledDeltaTime = Time.unscaledTime = 0;
            Time.timeScale = 1;
            SceneManagement.SceneManager.activeScene = default(SceneManagement.Scene);
        }

        static void Broadcast(List<MonoBehaviour> behaviours, string message)
        {
            foreach (MonoBehaviour b in behaviours)
                if (b.started && b && b.isActiveAndEnabled)
                    Send(b, message);
        }

        static void Resume(bool endOfFrame)
        {
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                if (!coroutine.owner || !coroutine.owner.gameObject.activeInHierarchy)
                    coroutines.Remove(coroutine);
                else if (coroutine.Ready(endOfFrame))
                    coroutine.MoveNext();
                if (coroutine.done)
                    coroutines.Remove(coroutine);
            }
        }

        /// <summary>Awake and OnEnable of a component whose object is active.</summary>
        internal static void Awaken(Component component)
        {
            var behaviour = component as MonoBehaviour;
            if (behaviour == null || behaviour.awoken)
                return;
            behaviour.awoken = true;
            Send(behaviour, "Awake");
            if (behaviour.enabled && behaviour)
                Send(behaviour, "OnEnable");
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (Component c in go.components.ToArray())
            {
                var behaviour = c as MonoBehaviour;
                if (behaviour == null)
                    continue;
                if (active && !behaviour.awoken)
                    Awaken(behaviour);
                else if (behaviour.enabled && behaviour.awoken)
                    Send(behaviour, active ? "OnEnable" : "OnDisable");
            }
            foreach (Transform child in go.transform.children.ToArray())
                if (child.gameObject.activeSelf)
                    ActiveChanged(child.gameObject, active);
        }

        /// <summary>Calls a parameterless message on a behaviour; an exception is logged, as Unity does.</summary>
        internal static object Send(MonoBehaviour behaviour, string message)
        {
            Type type = behaviour.GetType();
            string key = type.FullName + "." + message;
            MethodInfo method;
            if (!messages.TryGetValue(key, out method))
            {
                for (Type t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[key] = method;
            }
            if (method == null)
                return null;
            try
            {
                return method.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogError(e.InnerException.ToString());
                return null;
            }
        }
    }

    /// <summary>Frames of Engine.FrameTime; timeScale scales deltaTime and time, the unscaled and realtime values ignore it.</summary>
    public static class Time
    {
        public static float timeScale { get; set; } = 1;
        /// <summary>
        /// Read-only and fixed at FrameTime; Unity lets code set fixedDeltaTime.
        /// </summary>
        public static float fixedDeltaTime { get { return (float)Engine.FrameTime; } }
        public static float time { get; internal set; }
        public static float fixedTime { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float smoothDeltaTime { get; internal set; }
        public static float unscaledDeltaTime { get; internal set; }
        public static float unscaledTime { get; internal set; }
        public static float realtimeSinceStartup { get; internal set; }
        public static int frameCount { get; internal set; }
    }

    public class YieldInstruction
    {
    }

    public sealed class WaitForEndOfFrame : YieldInstruction
    {
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal string methodName;
        float waitUntil;
        internal readonly MonoBehaviour owner;
        readonly IEnumerator routine;
        object wait;
        int yieldFrame;
        internal bool done;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            this.owner = owner;
            this.routine = routine;
        }

        internal void MoveNext()
        {
            while (true)
            {
                if (!routine.MoveNext())
                {
                    done = true;
                    return;
                }
                object current = routine.Current;
                var nested = current as IEnumerator;
                if (nested != null)
                    current = owner.StartCoroutine(nested);
                var inner = current as Coroutine;
                if (inner != null && inner.done)
                    continue;
                wait = current;
                yieldFrame = Time.frameCount;
                if (wait is WaitForSeconds)
                    waitUntil = Time.time + ((WaitForSeconds)wait).seconds;
                return;
            }
        }

        internal bool Ready(bool endOfFrame)
        {
            if (wait is WaitForEndOfFrame)
                return endOfFrame;
            if (endOfFrame)
                return false;
            if (wait is Coroutine)
                return ((Coroutine)wait).done;
            if (wait is AsyncOperation)
                return ((AsyncOperation)wait).isDone;
            if (wait is WaitForSeconds)
                return Time.time >= waitUntil;
            return Time.frameCount > yieldFrame;
        }
    }
}
