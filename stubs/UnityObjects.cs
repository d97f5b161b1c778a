// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform). Unity is not here: the scene's objects live in memory in Frame, script
// messages are found by name, and coroutines and invokes run on Frame's game time. Transforms do
// not rotate, and a parent adds only its position, not its scale, to its children's.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        /// <summary>An active copy of original (its tag, a fresh copy of each component) at position.</summary>
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            GameObject copy = new GameObject(original.name + "(Clone)");
            copy.tag = original.tag;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component component in original.components.Where(c => !(c is Transform)))
            {
                Component clone = (Component)component.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour behaviour)
                {
                    behaviour.awoken = behaviour.started = false;
                }
                copy.components.Add(clone);
            }
            copy.transform.position = position;
            return copy;
        }

        /// <summary>Removes a component or a whole object at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            if (obj != null)
            {
                Frame.destroyed.Add(obj);
            }
        }

        public static Object FindObjectOfType(Type type)
        {
            return Frame.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        bool active = true;
        public string tag = "Untagged";
        public Transform transform { get; }

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Frame.objects.Add(this);
        }

        public bool activeSelf => active;

        internal bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        /// <summary>Deactivating stops the coroutines of this object and of its children, not their invokes.</summary>
        public void SetActive(bool value)
        {
            active = value;
            if (!value)
            {
                Frame.coroutines.RemoveAll(c => !c.owner.gameObject.activeInHierarchy);
            }
        }

        public T GetComponent<T>() where T : Component
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        /// <summary>Calls methodName, private or public, on each script of this object, as a button does.</summary>
        public void SendMessage(string methodName)
        {
            bool received = false;
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToList())
            {
                received |= behaviour.Send(methodName);
            }
            if (!received)
            {
                Debug.Log("SendMessage " + methodName + " has no receiver!");
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag => gameObject.tag;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        /// <summary>Runs the body at once up to its first yield; Frame resumes it.</summary>
        public void StartCoroutine(IEnumerator routine)
        {
            Frame.Run(new Frame.Routine { owner = this, body = routine });
        }

        public void StartCoroutine(string methodName)
        {
            Frame.Run(new Frame.Routine { owner = this, name = methodName, body = (IEnumerator)Method(methodName, 0).Invoke(this, null) });
        }

        /// <summary>Stops every coroutine started under that name.</summary>
        public void StopCoroutine(string methodName)
        {
            Frame.coroutines.RemoveAll(c => c.owner == this && c.name == methodName);
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Frame.invokes.Add(new Frame.Repeat { owner = this, name = methodName, next = Time.time + time, rate = repeatRate });
        }

        public void CancelInvoke(string methodName)
        {
            Frame.invokes.RemoveAll(i => i.owner == this && i.name == methodName);
        }

        MethodInfo Method(string methodName, int arguments)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethods(flags).FirstOrDefault(m => m.Name == methodName && m.GetParameters().Length == arguments);
                if (method != null)
                {
                    return method;
                }
            }
            return null;
        }

        /// <summary>
        /// Calls a message by name when this script has it; as in Unity, an exception in the script is
        /// logged and the game goes on.
        /// </summary>
        internal bool Send(string methodName, params object[] arguments)
        {
            MethodInfo method = Method(methodName, arguments.Length);
            if (method == null)
            {
                return false;
            }
            try
            {
                method.Invoke(this, arguments);
            }
            catch (TargetInvocationException e)
            {
                Debug.Log(e.InnerException);
            }
            return true;
        }
    }

    public class Transform : Component
    {
        Transform parentTransform;
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);

        /// <summary>Setting the parent keeps the world position.</summary>
        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 world = position;
                parentTransform = value;
                position = world;
            }
        }

        public Vector3 position
        {
            get => parent == null ? localPosition : parent.position + localPosition;
            set => localPosition = parent == null ? value : value - parent.position;
        }

        public void Translate(Vector3 translation)
        {
            localPosition = localPosition + translation;
        }
    }
}
