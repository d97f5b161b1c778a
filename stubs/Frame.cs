// Stand-in for the Unity player loop, with the host-facing side of Unity (the frame, the pointer,
// pause and focus, quit), and for Time, Input and WaitForSeconds. The world is static, as in Unity:
// one scene at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Frame
    {
        /// <summary>Frames per second of game time.</summary>
        public const int PerSecond = 20;

        internal class Routine
        {
            public MonoBehaviour owner;
            public string name;
            public IEnumerator body;
            public int resumeFrame;
            public float resumeAt;
        }

        internal class Repeat
        {
            public MonoBehaviour owner;
            public string name;
            public float next, rate;
        }

        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Routine> coroutines = new List<Routine>();
        internal static readonly List<Repeat> invokes = new List<Repeat>();
        internal static readonly List<Object> destroyed = new List<Object>();
        static readonly List<Action> later = new List<Action>();
        internal static int count;

        public static IReadOnlyList<GameObject> Objects => objects;

        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }

        /// <summary>Empties the world before a scene is built.</summary>
        public static void Clear()
        {
            objects.Clear();
            coroutines.Clear();
            invokes.Clear();
            destroyed.Clear();
            later.Clear();
            count = 0;
            QuitRequested = false;
            Input.down = Input.up = false;
        }

        /// <summary>Awake on every active object's scripts, then Start.</summary>
        public static void Load()
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                Wake(behaviour);
            }
            StartAll();
        }

        /// <summary>One frame: time, triggers, Update, invokes, coroutines, then the destroys.</summary>
        public static void Step()
        {
            count++;
            List<Action> due = later.ToList();
            later.Clear();
            due.ForEach(action => action());
            StartAll();

            List<BoxCollider> colliders = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<BoxCollider>()).Where(c => c.enabled).ToList();
            // Any two overlapping enabled box colliders on different active objects form a pair,
            // in both orders, with no Rigidbody or trigger flag needed. Unity sends OnTriggerStay
            // only when one side is a trigger and one has a Rigidbody.
            var pairs = colliders.SelectMany(a => colliders.Where(b => b.gameObject != a.gameObject && a.Overlaps(b)).Select(b => (a, b))).ToList();
            foreach (var (a, b) in pairs)
            {
                foreach (MonoBehaviour behaviour in a.gameObject.components.OfType<MonoBehaviour>().ToList())
                {
                    behaviour.Send("OnTriggerStay", b);
                }
            }

            foreach (MonoBehaviour behaviour in Behaviours())
            {
                if (behaviour.enabled && behaviour.started && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.Send("Update");
                }
            }

            foreach (Repeat repeat in invokes.ToList())
            {
                if (invokes.Contains(repeat) && Time.time >= repeat.next)
                {
                    repeat.next += repeat.rate;
                    repeat.owner.Send(repeat.name);
                }
            }

            foreach (Routine routine in coroutines.ToList())
            {
                if (coroutines.Contains(routine) && count >= routine.resumeFrame && Time.time >= routine.resumeAt)
                {
                    Resume(routine);
                }
            }

            foreach (Object obj in destroyed.ToList())
            {
                if (obj is Component component)
                {
                    component.gameObject.components.Remove(component);
                }
                else
                {
                    objects.RemoveAll(o => Within(o.transform, ((GameObject)obj).transform));
                }
            }
            destroyed.Clear();
            coroutines.RemoveAll(c => !Alive(c.owner));
            invokes.RemoveAll(i => !Alive(i.owner));
            Input.down = Input.up = false;
        }

        public static void SetMouse(Vector3 screenPoint)
        {
            Input.mousePosition = screenPoint;
        }

        /// <summary>The button goes down; GetMouseButtonDown is true on the next frame only.</summary>
        public static void Press()
        {
            Input.down = true;
        }

        public static void Release()
        {
            Input.up = true;
        }

        public static void Pause(bool isPaused)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                behaviour.Send("OnApplicationPause", isPaused);
            }
        }

        public static void Focus(bool hasFocus)
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                behaviour.Send("OnApplicationFocus", hasFocus);
            }
        }

        /// <summary>Runs action at the start of the next frame, as an answer from outside the game comes.</summary>
        internal static void Later(Action action)
        {
            later.Add(action);
        }

        internal static void Run(Routine routine)
        {
            coroutines.Add(routine);
            Resume(routine);
        }

        static void Resume(Routine routine)
        {
            bool more;
            try
            {
                more = routine.body.MoveNext();
            }
            catch (Exception e)
            {
                Debug.Log(e);
                more = false;
            }
            if (!more)
            {
                coroutines.Remove(routine);
                return;
            }
            routine.resumeFrame = count + 1;
            // Only WaitForSeconds delays the resume. Any other yielded value, a nested coroutine
            // included, resumes on the next frame, whereas Unity waits for a yielded coroutine to
            // finish.
            routine.resumeAt = routine.body.Current is WaitForSeconds wait ? Time.time + wait.seconds : 0f;
        }

        static List<MonoBehaviour> Behaviours()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        static void Wake(MonoBehaviour behaviour)
        {
            if (!behaviour.awoken)
            {
                behaviour.awoken = true;
                behaviour.Send("Awake");
            }
        }

        static void StartAll()
        {
            foreach (MonoBehaviour behaviour in Behaviours())
            {
                Wake(behaviour);
                if (behaviour.enabled && !behaviour.started)
                {
                    behaviour.started = true;
                    behaviour.Send("Start");
                }
            }
        }

        static bool Within(Transform transform, Transform ancestor)
        {
            return transform != null && (transform == ancestor || Within(transform.parent, ancestor));
        }

        static bool Alive(MonoBehaviour behaviour)
        {
            return objects.Contains(behaviour.gameObject) && behaviour.gameObject.components.Contains(behaviour);
        }
    }

    public static class Time
    {
        /// <summary>
        /// Fixed at 1/20 of a second, 0.05, whereas Unity measures each frame's real length.
        /// Time.time likewise counts frames, so 30 steps make 1.5 seconds.
        /// </summary>
        public static float deltaTime => 1f / Frame.PerSecond;
        public static float time => Frame.count / (float)Frame.PerSecond;
    }

    public static class Input
    {
        internal static bool down, up;
        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonDown(int button)
        {
            // Only button 0 is modelled; buttons 1 and 2, which Unity reports, always give false
            // here.
            return button == 0 && down;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
