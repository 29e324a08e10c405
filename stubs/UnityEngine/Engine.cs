// Stand-in for the Unity engine (not Unity's code): the engine's own part, the loaded scene and its frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Holds the loaded scene and runs it a frame at a time: Start once on each new script, then Update on each,
    /// then the coroutines that are due, then the scene that LoadLevel asked for.
    /// </summary>
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        public static string scene { get; private set; }
        public static bool quit { get; internal set; }
        internal static string next;

        static Action<string> build;
        static int frame;
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Routine> routines = new List<Routine>();

        sealed class Routine
        {
            public IEnumerator body;
            public int frame;
            public double due;
            public bool over;
        }

        static double now => frame * (double)Time.deltaTime;

        /// <summary>A fresh run: nothing kept from an earlier one, then the first scene, made by sceneBuilder.</summary>
        public static void Boot(Action<string> sceneBuilder, string firstScene)
        {
            build = sceneBuilder;
            frame = 0;
            quit = false;
            next = null;
            PlayerPrefs.values.Clear();
            AudioListener.volume = 1;
            Screen.SetResolution(1024, 768, false);
            Load(firstScene);
        }

        public static void Frame()
        {
            frame++;
            StartNew();
            foreach (var script in Scripts())
                Call(script, "Update");
            foreach (var routine in routines.ToArray())
                if (!routine.over && routine.frame < frame && routine.due <= now + 1e-6)
                    Step(routine);
            Input.leftButtonDown = false;
            if (next != null)
                Load(next);
        }

        /// <summary>The mouse over target and the left button down for one frame.</summary>
        public static void Click(GameObject target)
        {
            var offset = target.transform.position - Camera.main.transform.position;
            Input.mousePosition = new Vector3(offset.x, offset.y, 0);
            Input.leftButtonDown = true;
            Frame();
        }

        internal static void Run(IEnumerator body)
        {
            var routine = new Routine { body = body };
            routines.Add(routine);
            Step(routine);
        }

        internal static void Stop(IEnumerator body)
        {
            foreach (var routine in routines.Where(r => r.body == body))
                routine.over = true;
            routines.RemoveAll(r => r.over);
        }

        static void Step(Routine routine)
        {
            if (!routine.body.MoveNext())
            {
                routine.over = true;
                routines.Remove(routine);
                return;
            }
            routine.frame = frame;
            routine.due = now + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
        }

        static void Load(string name)
        {
            next = null;
            objects.Clear();
            routines.Clear();
            started.Clear();
            scene = name;
            Camera.main = new GameObject("Main Camera").AddComponent<Camera>();
            build(name);
            StartNew();
        }

        static void StartNew()
        {
            foreach (var script in Scripts())
                if (started.Add(script))
                    Call(script, "Start");
        }

        static List<MonoBehaviour> Scripts() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        static void Call(MonoBehaviour script, string method)
        {
            var found = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (found != null)
                ((Action)Delegate.CreateDelegate(typeof(Action), script, found))();
        }
    }
}
