// A plain stand-in for the Unity engine, not the engine: the members the scripts in src/ call, with
// the behaviour they rely on, and nothing for physics, rendering or sound. The example and the tests
// play the engine's part with it: they make objects, set fields and send the engine's messages.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        internal readonly List<Component> componentes = new List<Component>();
        public Transform transform { get; }
        public bool activeSelf { get; private set; } = true;

        public GameObject()
        {
            transform = AddComponent<Transform>();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T componente = new T();
            componente.gameObject = this;
            componentes.Add(componente);
            return componente;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Calls the method of that name, private or not, on each component that has one; with a
        /// value, the method takes it as its one parameter.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            const BindingFlags todos = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            foreach (Component componente in componentes.ToArray())
            {
                MethodInfo metodo = componente.GetType().GetMethod(methodName, todos);
                if (metodo != null)
                {
                    metodo.Invoke(componente, metodo.GetParameters().Length == 0 ? null : new[] { value });
                }
            }
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            foreach (Component componente in gameObject.componentes)
            {
                if (componente is T encontrado)
                {
                    return encontrado;
                }
            }
            return default;
        }

        public void SendMessage(string methodName, object value = null)
        {
            gameObject.SendMessage(methodName, value);
        }
    }

    public class Transform : Component
    {
        public Vector3 position;

        public void Translate(Vector3 translation)
        {
            position = position + translation;
        }
    }

    public class MonoBehaviour : Component { }

    public class Camera : MonoBehaviour { }

    public class AudioSource : MonoBehaviour
    {
        public float volume = 1;
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
        }
    }

    public enum ForceMode { Impulse }

    public class Rigidbody : Component
    {
        public float mass = 1;
        public Vector3 velocity;

        public Vector3 position
        {
            get => transform.position;
            set => transform.position = value;
        }

        /// <summary>An impulse changes the velocity at once by force / mass.</summary>
        public void AddForce(float x, float y, float z, ForceMode mode)
        {
            velocity = velocity + new Vector3(x, y, z) * (1 / mass);
        }
    }

    public class Collision { }

    /// <summary>Holds no pixels: nothing is drawn.</summary>
    public class Texture2D
    {
        public Texture2D(int width, int height) { }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 forward => new Vector3(0, 0, 1);
        public static Vector3 right => new Vector3(1, 0, 0);
        public static Vector3 up => new Vector3(0, 1, 0);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator -(Vector3 a) => new Vector3(-a.x, -a.y, -a.z);
        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = t < 0 ? 0 : t > 1 ? 1 : t;
            return a + (b - a) * t;
        }

        public override string ToString() => $"({x:0.00}, {y:0.00}, {z:0.00})";
    }

    public static class Time
    {
        public static float deltaTime { get; set; }
        public static float time { get; set; }
    }

    public static class Random
    {
        private static readonly System.Random generador = new System.Random();

        /// <summary>From min to max - 1.</summary>
        public static int Range(int min, int max) => generador.Next(min, max);
    }

    /// <summary>Held in memory; a key never set reads 0, or the default that GetFloat is given.</summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, object> valores = new Dictionary<string, object>();

        public static int GetInt(string key) => valores.TryGetValue(key, out object v) && v is int i ? i : 0;
        public static float GetFloat(string key, float defaultValue = 0) => valores.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
        public static void SetInt(string key, int value) => valores[key] = value;
        public static void SetFloat(string key, float value) => valores[key] = value;
        public static void DeleteAll() => valores.Clear();
    }
}
