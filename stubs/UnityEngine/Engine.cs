// Stand-in for the Unity engine's player loop (no Unity counterpart): the host builds scenes with it and steps frames.
// Each frame: Awake, Start, advance time and run due Invokes (earliest due first), Update, LateUpdate, then any level load.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Tests")]

namespace UnityEngine
{
    public static class Engine
    {
        internal const float FrameTime = 0.02f;

        internal static readonly List<GameObject> objects = new List<GameObject>();

        /// <summary>The builders of the scenes, by build index: Application.LoadLevel(n) runs Scenes[n].</summary>
        public static readonly Dictionary<int, Action> Scenes = new Dictionary<int, Action>();

        class Pending
        {
            public MonoBehaviour target;
            public string method;
            public double due;
        }

        static readonly List<Pending> invokes = new List<Pending>();
        static double now;

        internal static void Schedule(MonoBehaviour target, string method, float delay)
        {
            invokes.Add(new Pending { target = target, method = method, due = now + delay });
        }

        internal static bool Scheduled(MonoBehaviour target, string method)
        {
            return invokes.Exists(p => ReferenceEquals(p.target, target) && p.method == method);
        }

        static IEnumerable<MonoBehaviour> Behaviours(GameObject[] scene)
        {
            foreach (GameObject obj in scene)
            {
                foreach (Component component in obj.components.ToArray())
                {
                    if (component is MonoBehaviour behaviour) yield return behaviour;
                }
            }
        }

        static bool Live(MonoBehaviour behaviour) => !behaviour.destroyed && behaviour.gameObject.activeSelf;

        /// <summary>Runs one frame of 0.02 s (scaled by Time.timeScale).</summary>
        public static void Step()
        {
            GameObject[] scene = objects.ToArray();
            foreach (GameObject obj in scene)
            {
                if (obj.activeSelf && !obj.destroyed) obj.AwakeAll();
            }
            foreach (MonoBehaviour behaviour in Behaviours(scene))
            {
                if (Live(behaviour) && behaviour.enabled && behaviour.awoken && !behaviour.started) behaviour.DoStart();
            }

            now += Time.deltaTime;
            Time.time = (float)now;
            Pending[] due = invokes.FindAll(p => p.due <= now + 1e-6).OrderBy(p => p.due).ToArray();
            foreach (Pending pending in due)
            {
                if (!invokes.Remove(pending) || pending.target.destroyed) continue;
                pending.target.Call(pending.method, null);
            }

            foreach (MonoBehaviour behaviour in Behaviours(scene))
            {
                if (Live(behaviour) && behaviour.enabled && behaviour.started) behaviour.Call("Update", null);
            }
            foreach (MonoBehaviour behaviour in Behaviours(scene))
            {
                if (Live(behaviour) && behaviour.enabled && behaviour.started) behaviour.Call("LateUpdate", null);
            }

            if (Application.levelToLoad is int level)
            {
                Application.levelToLoad = null;
                foreach (GameObject obj in objects.ToArray()) Object.Destroy(obj);
                invokes.Clear();
                Application.loadedLevel = level;
                if (Scenes.TryGetValue(level, out Action build)) build();
            }
        }

        /// <summary>Steps frames for that many seconds (unscaled frames), or until Application.Quit().</summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / FrameTime);
            for (int i = 0; i < frames && !Application.quit; i++) Step();
        }

        /// <summary>Empties the scene, Invokes, PlayerPrefs, scene builders and time.</summary>
        public static void Reset()
        {
            foreach (GameObject obj in objects.ToArray()) Object.Destroy(obj);
            invokes.Clear();
            Scenes.Clear();
            PlayerPrefs.DeleteAll();
            now = 0;
            Time.time = 0;
            Time.timeScale = 1;
            Application.levelToLoad = null;
            Application.quit = false;
            Application.loadedLevel = 0;
        }
    }
}
