// Stand-in for the Unity engine: what the game and its host call.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject(string name)
    {
        public string name = name;
        public bool activeSelf = true;
        public Transform transform = new();
        List<Component> components = new();
        public void SetActive(bool value) => activeSelf = value;
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }
        /// <summary>
        /// Unlike Unity, a message no component handles is skipped silently instead of logging an
        /// error.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, value == null ? [] : [value]);
        }
    }
    public class Component { public GameObject gameObject; public Transform transform => gameObject.transform; }
    public class MonoBehaviour : Component { }
    public class Collider2D : Component { }
    public class Transform { public Vector3 position; }
    public record struct Vector2(float x, float y);
    public record struct Vector3(float x, float y)
    {
        public static implicit operator Vector3(Vector2 v) => new(v.x, v.y);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y);
    }
    public static class Time { public static float deltaTime; }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static string loadedScene;
        /// <summary>
        /// Only records the name at once; Unity loads the scene in the next frame.
        /// </summary>
        public static void LoadScene(string sceneName) => loadedScene = sceneName;
    }
}
