// Plain stand-in for the Unity engine.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        List<Component> components = new List<Component>();
        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }
        public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
        public T[] GetComponents<T>() { return components.OfType<T>().ToArray(); }
    }
    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in gameObject.GetComponents<Component>())
            {
                component.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(component, value == null ? null : new[] { value });
            }
        }
    }
    public class MonoBehaviour : Component { }
    public class Animator : Component
    {
        public string state;
        /// <summary>
        /// Only records the state name, where Unity's Animator plays the state.
        /// </summary>
        public void Play(string stateName) { state = stateName; }
    }
    public static class Mathf
    {
        public static int Clamp(int value, int min, int max) { return value < min ? min : value > max ? max : value; }
    }
}
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
}
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static List<string> loaded = new List<string>();
        public static void LoadScene(string sceneName) { loaded.Add(sceneName); }
        /// <summary>
        /// Returns nothing here, unlike Unity, which returns an AsyncOperation; both loads only
        /// append the name to loaded.
        /// </summary>
        public static void LoadSceneAsync(string sceneName) { loaded.Add(sceneName); }
    }
}
