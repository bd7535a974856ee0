// A plain stand-in for the Unity engine; it also runs the scene's frames.
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine {
    public class GameObject {
        public T AddComponent<T>() where T : Component, new() {
            var component = new T { gameObject = this };
            Component.scene.Add(component);
            Component.Call(component, "Awake");
            return component;
        }
    }

    public class Component {
        internal static List<Component> scene = new();
        bool started;
        public GameObject gameObject;
        public string tag;

        internal static void Call(Component component, string name) =>
            component.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, null);

        public static void RunFrame() {
            foreach(var component in scene.ToList()) {
                if(!component.started) {
                    component.started = true;
                    Call(component, "Start");
                }
                Call(component, "Update");
            }
        }

        public static T[] FindObjectsOfType<T>() => scene.OfType<T>().ToArray();

        /// <summary>
        /// Removes the component at once, while Unity finishes destroying it only after the current
        /// frame's updates.
        /// </summary>
        public static void Destroy(Component component) => scene.Remove(component);

        public T GetComponent<T>() => scene.Where(component => component.gameObject == gameObject).OfType<T>().FirstOrDefault();
    }

    public class MonoBehaviour : Component {}

    public class AudioSource : Component {
        public bool enabled = true;
    }

    public class ParticleSystem : Component {
        public float time;

        public void Simulate(float t, bool withChildren, bool restart) => time = restart ? t : time + t;
    }

    public static class Time {
        static Stopwatch stopwatch = Stopwatch.StartNew();
        public static float timeScale = 1;
        public static float realtimeSinceStartup => (float)stopwatch.Elapsed.TotalSeconds;
    }
}

namespace UnityEngine.UI {}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static int loadedScene;

        /// <summary>
        /// Clears every component immediately, while Unity loads the new scene only in the next
        /// frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex) {
            loadedScene = sceneBuildIndex;
            Component.scene.Clear();
        }
    }
}
