// Stand-in for the Unity engine, not its code: the scenes and the frame loop that the host
// program runs, with the scripts' callbacks, 2D triggers, deferred destruction and scene loading.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        static readonly HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly HashSet<Object> destroyed = new HashSet<Object>();
        internal static readonly Dictionary<Object, double> timers = new Dictionary<Object, double>();
        internal static string pendingScene;
        internal static double time;

        public static string scene { get; private set; }

        public static void AddScene(string name, Action build)
        {
            scenes[name] = build;
        }

        // Every object of the scene goes and the one registered under the name is built.
        public static void Build(string name)
        {
            objects.Clear();
            destroyed.Clear();
            timers.Clear();
            touching.Clear();
            pendingScene = null;
            scene = name;
            scenes[name]();
        }

        // A GameObject kept out of the scene, to be instantiated.
        public static GameObject Prefab(string name)
        {
            GameObject prefab = new GameObject(name);
            objects.Remove(prefab);
            return prefab;
        }

        public static void Frame(float length, bool mouseDown)
        {
            time += length;
            Time.deltaTime = length;
            Input.mouseDown = mouseDown;
            // Objects created during this frame start on the next one.
            List<GameObject> live = objects.Where(o => o.activeSelf).ToList();
            foreach (Component script in Scripts(live).Where(s => !s.started).ToList())
            {
                script.started = true;
                Call(script, "Start");
            }
            foreach (Component script in Scripts(live).ToList())
            {
                Call(script, "Update");
            }
            Triggers(live);
            EndFrame();
        }

        // The deferred work at the end of a frame: destruction, then the scene to load.
        public static void EndFrame()
        {
            destroyed.UnionWith(timers.Where(t => time >= t.Value).Select(t => t.Key));
            foreach (GameObject gone in destroyed.OfType<GameObject>())
            {
                objects.Remove(gone);
                timers.Remove(gone);
            }
            touching.RemoveWhere(pair => destroyed.Contains(pair.Item1.gameObject) || destroyed.Contains(pair.Item2.gameObject));
            destroyed.Clear();
            if (pendingScene != null)
            {
                Build(pendingScene);
            }
        }

        static IEnumerable<MonoBehaviour> Scripts(IEnumerable<GameObject> live)
        {
            return live.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>());
        }

        // As in the engine, an exception thrown by one callback is printed and the frame goes on.
        static void Call(Component script, string method, params object[] args)
        {
            MethodInfo callback = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            try
            {
                callback?.Invoke(script, args);
            }
            catch (TargetInvocationException e)
            {
                Console.Error.WriteLine(e.InnerException);
            }
        }

        // OnTriggerEnter2D goes to both objects when two colliders begin to overlap.
        static void Triggers(List<GameObject> live)
        {
            List<Collider2D> colliders = live.SelectMany(o => o.components.OfType<Collider2D>()).ToList();
            for (int i = 0; i < colliders.Count; i++)
            {
                for (int j = i + 1; j < colliders.Count; j++)
                {
                    (Collider2D a, Collider2D b) pair = (colliders[i], colliders[j]);
                    if (!Overlap(pair.a.transform, pair.b.transform))
                    {
                        touching.Remove(pair);
                    }
                    else if (touching.Add(pair))
                    {
                        foreach ((Collider2D self, Collider2D other) in new[] { pair, (pair.b, pair.a) })
                        {
                            foreach (MonoBehaviour script in Scripts(new[] { self.gameObject }).ToList())
                            {
                                Call(script, "OnTriggerEnter2D", other);
                            }
                        }
                    }
                }
            }
        }

        // Separating axis test of two turned boxes.
        static bool Overlap(Transform a, Transform b)
        {
            Vector3[] cornersA = Corners(a), cornersB = Corners(b);
            foreach (Vector3 axis in new[] { a.rotation * new Vector3(1, 0, 0), a.rotation * new Vector3(0, 1, 0), b.rotation * new Vector3(1, 0, 0), b.rotation * new Vector3(0, 1, 0) })
            {
                float[] onA = cornersA.Select(c => c.x * axis.x + c.y * axis.y).ToArray();
                float[] onB = cornersB.Select(c => c.x * axis.x + c.y * axis.y).ToArray();
                if (onA.Max() <= onB.Min() || onB.Max() <= onA.Min())
                {
                    return false;
                }
            }
            return true;
        }

        static Vector3[] Corners(Transform box)
        {
            float x = Math.Abs(box.localScale.x) / 2, y = Math.Abs(box.localScale.y) / 2;
            return new[] { new Vector3(x, y, 0), new Vector3(-x, y, 0), new Vector3(-x, -y, 0), new Vector3(x, -y, 0) }
                .Select(c => box.position + box.rotation * c).ToArray();
        }
    }
}
