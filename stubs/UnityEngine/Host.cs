// Plain stand-in for the Unity engine: the host's side of it. It plays the engine's part for the example and
// the tests: makes objects and wires their references as the inspector would, runs frames and coroutines,
// loads scenes, delivers triggers and input, and records what the player would see.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>Game time of one frame, in seconds.</summary>
        public const float FrameTime = 0.02f;

        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        private static readonly List<Routine> routines = new List<Routine>();
        private static long frames;

        public static IReadOnlyList<GameObject> Objects => scene;
        public static string ActiveScene { get; private set; } = "";
        public static bool QuitCalled { get; internal set; }
        public static string MoviePlayed { get; internal set; }

        /// <summary>An empty scene at time 0 with no input, keeping PlayerPrefs and files under dataPath.</summary>
        public static void Reset(string dataPath)
        {
            scene.Clear();
            loads.Clear();
            routines.Clear();
            frames = 0;
            Time.time = 0f;
            Input.axes.Clear();
            Input.buttons.Clear();
            ActiveScene = "";
            QuitCalled = false;
            MoviePlayed = null;
            Application.persistentDataPath = dataPath;
        }

        /// <summary>Makes an object with these components, gives every public Transform, GameObject and
        /// Text field of its scripts a new object, off, named after the field (a Transform array gets
        /// ten), then turns it on, so that Awake runs once all of it is in place.</summary>
        public static GameObject Create(string name, string tag, params Type[] components)
        {
            var gameObject = new GameObject(name) { tag = tag };
            gameObject.SetActive(false);
            foreach (var type in components) gameObject.AddComponent(type);
            foreach (var script in gameObject.components.OfType<MonoBehaviour>())
            {
                foreach (var field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                {
                    if (field.FieldType == typeof(Transform)) field.SetValue(script, Wired(field.Name).transform);
                    else if (field.FieldType == typeof(GameObject)) field.SetValue(script, Wired(field.Name));
                    else if (field.FieldType == typeof(Text)) field.SetValue(script, Wired(field.Name).AddComponent<Text>());
                    else if (field.FieldType == typeof(Transform[]))
                        field.SetValue(script, Enumerable.Range(0, 10).Select(i => Wired(field.Name + "[" + i + "]").transform).ToArray());
                }
            }
            gameObject.SetActive(true);
            return gameObject;
        }

        /// <summary>A wired object starts off, as a panel waits in a scene until a script shows it.</summary>
        private static GameObject Wired(string name)
        {
            var gameObject = new GameObject(name);
            gameObject.SetActive(false);
            return gameObject;
        }

        /// <summary>One frame at the next time step: Start for new scripts, Update for every active
        /// one, then the coroutines that are ready, then the scene loads.</summary>
        public static void Frame()
        {
            Time.deltaTime = frames == 0 ? 0f : FrameTime;
            Time.time = (float)(frames * (double)FrameTime);
            frames++;
            if (WWW.pending > 0) Thread.Sleep((int)(FrameTime * 1000));

            var scripts = scene.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
            foreach (var script in scripts.Where(s => !s.started && !s.gameObject.destroyed))
            {
                script.started = true;
                script.Call("Start");
            }
            foreach (var script in scripts.Where(s => !s.gameObject.destroyed && s.gameObject.activeSelf)) script.Call("Update");

            foreach (var routine in routines.ToList().Where(r => routines.Contains(r) && r.lastStep < frames && r.Ready())) routine.Step();

            foreach (var load in loads.ToList()) Advance(load);
        }

        /// <summary>Advances game time by that many seconds; the very first frame is at time 0.</summary>
        public static void Run(float seconds)
        {
            for (int i = (int)Math.Round(seconds / FrameTime) + (frames == 0 ? 1 : 0); i > 0; i--) Frame();
        }

        /// <summary>other enters the trigger of entered: its scripts get OnTriggerEnter with other's collider.</summary>
        public static void Enter(GameObject entered, GameObject other) => Deliver(entered, other, "OnTriggerEnter");

        public static void Exit(GameObject entered, GameObject other) => Deliver(entered, other, "OnTriggerExit");

        public static void SetAxis(string axisName, float value) => Input.axes[axisName] = value;

        public static void SetButton(string buttonName, bool down) => Input.buttons[buttonName] = down;

        private static void Deliver(GameObject entered, GameObject other, string message)
        {
            var collider = other.GetComponent<Collider>() ?? other.AddComponent<Collider>();
            foreach (var script in entered.components.OfType<MonoBehaviour>().ToList()) script.Call(message, collider);
        }

        private static void Advance(AsyncOperation load)
        {
            if (load.progress < 0.9f)
            {
                load.progress = Math.Min(load.progress + 0.3f, 0.9f);
                return;
            }
            if (!load.allowSceneActivation) return;
            foreach (var gameObject in scene.ToList()) Destroy(gameObject);
            loads.Remove(load);
            load.progress = 1f;
            load.isDone = true;
            ActiveScene = load.sceneName;
            Console.WriteLine("scene \"" + load.sceneName + "\" loaded");
        }

        internal static void Destroy(GameObject gameObject)
        {
            gameObject.destroyed = true;
            scene.Remove(gameObject);
            StopCoroutines(gameObject);
        }

        internal static void StopCoroutines(GameObject gameObject) => routines.RemoveAll(r => r.owner.gameObject == gameObject);

        internal static void StopCoroutines(MonoBehaviour owner) => routines.RemoveAll(r => r.owner == owner);

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            var routine = new Routine { owner = owner, body = body };
            routines.Add(routine);
            routine.Step();
        }

        private class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public long lastStep;
            private double until;

            /// <summary>Runs the body to its next yield; null or a number waits one frame.</summary>
            public void Step()
            {
                lastStep = frames;
                if (!body.MoveNext()) routines.Remove(this);
                else if (body.Current is WaitForSeconds wait) until = Time.time + wait.seconds;
            }

            public bool Ready()
            {
                switch (body.Current)
                {
                    case WaitForSeconds _: return Time.time >= until - 0.0001;
                    case AsyncOperation load: return load.isDone;
                    case WWW download: return download.isDone;
                    default: return true;
                }
            }
        }
    }
}
