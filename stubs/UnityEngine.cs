// A plain stand-in for the Unity engine: only what src/ and example/ call.
using System.Reflection;

namespace UnityEngine
{
    public enum KeyCode
    {
        None, R, LeftArrow, RightArrow
    }

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public class Component
    {
        public GameObject gameObject;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity;
    }

    public class Collision
    {
    }

    public class GameObject
    {
        private readonly List<Component> components = new();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// Unlike Unity, which reports an error when no component has the method, this stub
        /// silently skips such components.
        /// </summary>
        public void SendMessage(string methodName, params object[] args)
        {
            foreach (Component component in components)
            {
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, args);
            }
        }
    }

    public static class Input
    {
        public static HashSet<KeyCode> held = new();

        public static bool GetKey(KeyCode key)
        {
            return key != KeyCode.None && held.Contains(key);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        private static Scene activeScene = new("main");

        public static event Action<Scene> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return activeScene;
        }

        /// <summary>
        /// Unlike Unity, which loads the scene on the next frame, this stub raises sceneLoaded at
        /// once and destroys no objects.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            activeScene = new(sceneName);
            sceneLoaded?.Invoke(activeScene);
        }
    }
}
