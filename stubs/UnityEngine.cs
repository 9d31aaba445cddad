// Stand-in for the Unity engine: the engine is a host program and is not rebuilt here. It holds only
// the members that the game's scripts and the example call, and does their work in plain C#: a
// hierarchy of objects with components, Awake when an object becomes active, Invoke on a clock that
// the host moves on with Time.Advance, and the engine's global settings. It renders nothing.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>
        /// A deep copy of original, its components and children, at position and rotation, with no
        /// parent. The copy is named as the engine names it, with "(Clone)" after the original's name.
        /// </summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = original.Copy();
            copy.name = original.name + "(Clone)";
            copy.transform.localPosition = position;
            copy.transform.rotation = rotation;
            copy.Wake();
            return copy;
        }
    }

    public class GameObject : Object
    {
        private bool active = true;
        private readonly List<Component> components = new List<Component>();
        /// <summary>
        /// Scripts whose Awake has not run yet: the engine runs it once the object is active in the
        /// hierarchy.
        /// </summary>
        private readonly List<MonoBehaviour> asleep = new List<MonoBehaviour>();

        public bool isStatic;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform(this);
        }

        public Transform transform { get; }

        public GameObject gameObject
        {
            get { return this; }
        }

        /// <summary>
        /// False when this object or any of its parents is inactive.
        /// </summary>
        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            active = value;
            Wake();
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The T components of this object and of every object below it, skipping inactive objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>() where T : Component
        {
            var found = new List<T>();
            if (activeInHierarchy)
            {
                found.AddRange(components.OfType<T>());
                for (int i = 0; i < transform.childCount; i++)
                {
                    found.AddRange(transform.GetChild(i).gameObject.GetComponentsInChildren<T>());
                }
            }
            return found.ToArray();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T();
            Attach(component);
            Wake();
            return component;
        }

        private void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                asleep.Add(behaviour);
            }
        }

        /// <summary>
        /// Runs Awake on the scripts of this object and of the objects below it that have not woken
        /// yet, when they are active in the hierarchy.
        /// </summary>
        internal void Wake()
        {
            if (!activeInHierarchy)
            {
                return;
            }
            MonoBehaviour[] waking = asleep.ToArray();
            asleep.Clear();
            foreach (MonoBehaviour behaviour in waking)
            {
                behaviour.Run("Awake");
            }
            foreach (Transform child in transform.Children())
            {
                child.gameObject.Wake();
            }
        }

        /// <summary>
        /// A copy of this object with copies of its components and children; its scripts have not woken.
        /// It stays inactive until it is whole, so that no part of it wakes before the rest is there.
        /// </summary>
        internal GameObject Copy()
        {
            var copy = new GameObject(name) { active = false, isStatic = isStatic };
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localEulerAngles = transform.localEulerAngles;
            copy.transform.localScale = transform.localScale;
            copy.transform.rotation = transform.rotation;
            foreach (Component component in components)
            {
                copy.Attach(component.Copy());
            }
            foreach (Transform child in transform.Children())
            {
                child.gameObject.Copy().transform.parent = copy.transform;
            }
            copy.active = active;
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        internal Component Copy()
        {
            return (Component)MemberwiseClone();
        }
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        private readonly List<Transform> children = new List<Transform>();

        internal Transform(GameObject owner)
        {
            gameObject = owner;
            localScale = new Vector3(1, 1, 1);
        }

        public Vector3 localPosition { get; set; }
        public Vector3 localEulerAngles { get; set; }
        public Vector3 localScale { get; set; }
        public Quaternion rotation { get; set; }

        /// <summary>
        /// Setting it moves this object from its old parent's children to the new parent's; null
        /// detaches it.
        /// </summary>
        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                gameObject.Wake();
            }
        }

        public int childCount
        {
            get { return children.Count; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        internal Transform[] Children()
        {
            return children.ToArray();
        }
    }

    public class MonoBehaviour : Component
    {
        /// <summary>
        /// Runs the parameterless method named methodName, private ones too, once Time.Advance has
        /// moved the clock on by time seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Time.Schedule(Time.time + time, this, methodName);
        }

        internal void Run(string methodName)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            GetType().GetMethod(methodName, flags, null, Type.EmptyTypes, null)?.Invoke(this, null);
        }
    }

    /// <summary>
    /// The engine's clock. The host moves it on with Advance, which stands in for the frames the
    /// engine would run.
    /// </summary>
    public static class Time
    {
        private static readonly List<(float due, MonoBehaviour behaviour, string methodName)> pending =
            new List<(float due, MonoBehaviour behaviour, string methodName)>();

        public static float time { get; private set; }

        /// <summary>
        /// Moves the clock on by seconds and runs every Invoke that has come due, earliest first.
        /// </summary>
        public static void Advance(float seconds)
        {
            time += seconds;
            while (pending.Count > 0)
            {
                var call = pending.OrderBy(entry => entry.due).First();
                if (call.due > time)
                {
                    return;
                }
                pending.Remove(call);
                call.behaviour.Run(call.methodName);
            }
        }

        internal static void Schedule(float due, MonoBehaviour behaviour, string methodName)
        {
            pending.Add((due, behaviour, methodName));
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 zero
        {
            get { return new Vector3(0, 0, 0); }
        }

        public static Vector3 one
        {
            get { return new Vector3(1, 1, 1); }
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public struct Quaternion
    {
    }

    public class Material : Object
    {
    }

    public class MeshCollider : Component
    {
    }

    public class Camera : Component
    {
        public float farClipPlane;
    }

    /// <summary>
    /// Stored values, 0 for a key never written. Kept for the life of the process.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public static class RenderSettings
    {
        public static Material skybox;
    }
}
