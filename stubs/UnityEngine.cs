// Stand-in for the Unity engine: objects made of components, the host's content loaded by path,
// and colors. Only what the mod, the start and the example call.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
    }

    /// <summary>
    /// A part of a GameObject, which knows the object it was added to.
    /// </summary>
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class MonoBehaviour : Component
    {
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }
    }

    /// <summary>
    /// The host's content by path: the game's two card prefabs that cards borrow a spawn from,
    /// each a GameObject whose Gun holds one ObjectsToSpawn.
    /// </summary>
    public static class Resources
    {
        private static readonly Dictionary<string, Object> content = new Dictionary<string, Object>
        {
            { "0 cards/Dazzle", CardPrefab() },
            { "0 cards/Homing", CardPrefab() }
        };

        public static T Load<T>(string path) where T : Object
        {
            return content.TryGetValue(path, out Object found) ? found as T : null;
        }

        private static GameObject CardPrefab()
        {
            GameObject prefab = new GameObject();
            prefab.AddComponent<Gun>().objectsToSpawn = new ObjectsToSpawn[] { new ObjectsToSpawn() };
            return prefab;
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color magenta
        {
            get { return new Color(1f, 0f, 1f, 1f); }
        }

        public static Color clear
        {
            get { return new Color(0f, 0f, 0f, 0f); }
        }

        public override string ToString()
        {
            return System.FormattableString.Invariant($"RGBA({r}, {g}, {b}, {a})");
        }
    }
}
