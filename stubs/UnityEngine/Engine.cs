// Stand-in for the Unity engine: the scene and the frame loop, and the host's side that the example
// and the tests use in place of the editor and the player (put objects in the scene, make prefabs,
// hold keys, step frames, clear the scene and the prefs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<GameObject> born = new List<GameObject>();
        static HashSet<(GameObject, GameObject)> touching = new HashSet<(GameObject, GameObject)>();
        internal static string loading;
        public static bool quit;

        public static IReadOnlyList<GameObject> objects => scene;

        public static GameObject Add(string name, string tag = "Untagged")
        {
            var gameObject = Prefab(name, tag);
            scene.Add(gameObject);
            return gameObject;
        }

        // An object that is not in the scene and never runs.
        public static GameObject Prefab(string name, string tag = "Untagged") => new GameObject(name) { tag = tag };

        // The keys held in the next frame.
        public static void Hold(params string[] keys) => Input.next = new HashSet<string>(keys);

        // Runs one frame and gives the name of the scene loaded at its end, or null.
        public static string Step(float deltaTime = 1f / 60f)
        {
            Time.deltaTime = deltaTime;
            Input.before = Input.held;
            Input.held = Input.next;
            Input.next = new HashSet<string>();
            var live = scene.ToList();
            var behaviours = Behaviours(live);
            foreach (var behaviour in behaviours.Where(b => b.enabled && !b.started))
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            var boxed = live.Where(o => o.GetComponent<BoxCollider>() != null).ToList();
            var now = new List<(GameObject, GameObject)>();
            for (int i = 0; i < boxed.Count; i++)
                for (int j = i + 1; j < boxed.Count; j++)
                    if (Overlap(boxed[i], boxed[j])) now.Add((boxed[i], boxed[j]));
            foreach (var (a, b) in now.Where(pair => !touching.Contains(pair)))
            {
                foreach (var behaviour in Behaviours(new[] { a })) Call(behaviour, "OnCollisionEnter", new Collision(b));
                foreach (var behaviour in Behaviours(new[] { b })) Call(behaviour, "OnCollisionEnter", new Collision(a));
            }
            touching = now.ToHashSet();
            foreach (var behaviour in behaviours.Where(b => b.enabled)) Call(behaviour, "Update");
            foreach (var gameObject in live.Where(o => o.dying)) Remove(gameObject);
            scene.AddRange(born);
            born.Clear();
            var loaded = loading;
            loading = null;
            if (loaded != null)
                foreach (var gameObject in scene.ToList()) Remove(gameObject);
            return loaded;
        }

        // Empties the scene, input and quit; the prefs are read again from their file, as in a new run.
        public static void Clear()
        {
            foreach (var gameObject in scene.ToList()) Remove(gameObject);
            born.Clear();
            touching.Clear();
            loading = null;
            quit = false;
            Input.next = new HashSet<string>();
            Input.held = new HashSet<string>();
            Input.before = new HashSet<string>();
            Time.deltaTime = 0f;
            PlayerPrefs.prefs = null;
        }

        public static void ClearPrefs()
        {
            PlayerPrefs.prefs = null;
            File.Delete(PlayerPrefs.file);
        }

        static void Remove(GameObject gameObject)
        {
            gameObject.destroyed = true;
            scene.Remove(gameObject);
        }

        static List<MonoBehaviour> Behaviours(IEnumerable<GameObject> gameObjects) => gameObjects.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();

        // Start, Update and OnCollisionEnter are the scripts' private methods, called by name.
        static void Call(MonoBehaviour behaviour, string method, params object[] args)
        {
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        // Boxes of the collider's size, centred on each position.
        static bool Overlap(GameObject a, GameObject b)
        {
            Vector3 p = a.transform.position, q = b.transform.position;
            Vector3 s = a.GetComponent<BoxCollider>().size, t = b.GetComponent<BoxCollider>().size;
            return Math.Abs(p.x - q.x) * 2 < s.x + t.x && Math.Abs(p.y - q.y) * 2 < s.y + t.y && Math.Abs(p.z - q.z) * 2 < s.z + t.z;
        }
    }
}
