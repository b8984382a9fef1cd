// Stands in for the Unity engine (namespace UnityEngine), so that the scripts can run here: objects,
// components, messages, coroutines and frames, kept plain. Everything a player would see or hear
// is written as one line to Engine.output.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>Removes a GameObject or a component at the end of the frame.</summary>
        public static void Destroy(Object obj)
        {
            Engine.destroyed.Add(obj);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public GameObject parent;
        public readonly Transform transform;
        public readonly List<Component> components = new List<Component>();
        bool active = true;
        bool removed;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this, name = name };
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;

        /// <summary>Active only while every parent is, and never once it or a parent is removed.</summary>
        public bool activeInHierarchy => active && !isRemoved && (parent == null || parent.activeInHierarchy);

        public bool isRemoved => removed || (parent != null && parent.isRemoved);

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            Engine.Print(name + (value ? " shown" : " hidden"));
        }

        internal void Remove()
        {
            removed = true;
            Engine.Print(name + " removed");
        }

        public T GetComponent<T>() where T : Component
        {
            return (T)GetComponent(typeof(T));
        }

        /// <summary>
        /// A script is found only where it was added; an engine component is made on first request,
        /// a blank placeholder as missing art is.
        /// </summary>
        public Component GetComponent(Type type)
        {
            foreach (Component component in components)
                if (type.IsInstanceOfType(component)) return component;
            return typeof(MonoBehaviour).IsAssignableFrom(type) ? null : AddComponent(type);
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            component.name = name;
            components.Add(component);
            return component;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        /// <summary>Runs the routine up to its first yield now, and on from there in later frames.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine { owner = this, routine = routine };
            Engine.coroutines.Add(coroutine);
            coroutine.Step();
            return coroutine;
        }
    }

    public class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal bool done;
        double resumeAt;
        int yieldedIn;

        internal void Step()
        {
            done = !Engine.Try(owner, routine.MoveNext);
            if (done) return;
            WaitForSeconds wait = routine.Current as WaitForSeconds;
            resumeAt = Engine.time + (wait == null ? 0 : wait.seconds);
            yieldedIn = Engine.frame;
        }

        internal bool ready => Engine.frame > yieldedIn && Engine.time + 1e-6 >= resumeAt;
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>The engine's own loop: a frame of 0.02 s, messages by name, levels and removals.</summary>
    public static class Engine
    {
        public const float frameTime = 0.02f;
        public static TextWriter output = Console.Out;
        public static Action<int> levelBuilder;
        public static bool quitting;
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyed = new List<Object>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static double time;
        static double physicsTime;
        internal static int frame;
        internal static int? levelToLoad;

        public static void Print(string line)
        {
            output.WriteLine(line);
        }

        /// <summary>Writes out a text that is set to a new value.</summary>
        internal static string Text(string owner, string shown, string value)
        {
            if (shown != value) Print(owner + " text " + value);
            return value;
        }

        public static void Reset()
        {
            objects.Clear();
            destroyed.Clear();
            coroutines.Clear();
            Input.touches.Clear();
            PlayerPrefs.DeleteAll();
            Time.timeScale = 1;
            levelToLoad = null;
            quitting = false;
        }

        public static GameObject Find(string name)
        {
            return objects.FirstOrDefault(o => o.name == name && !o.isRemoved);
        }

        /// <summary>Sends a message to the scripts of an active object, as Unity does.</summary>
        public static void Send(GameObject target, string message, object argument = null)
        {
            if (!target.activeInHierarchy) return;
            foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList())
                Call(script, message, argument);
        }

        static void Call(MonoBehaviour script, string message, object argument)
        {
            MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return;
            object[] arguments = method.GetParameters().Length == 0 ? null : new[] { argument };
            object result = null;
            if (Try(script, () => { result = method.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null); return true; })
                && result is IEnumerator routine)
                script.StartCoroutine(routine);
        }

        /// <summary>A script's exception is written out and the frame goes on, as in Unity.</summary>
        internal static bool Try(MonoBehaviour script, Func<bool> action)
        {
            try
            {
                return action();
            }
            catch (Exception e)
            {
                Print(script.name + " " + script.GetType().Name + " error: " + e.GetType().Name + ": " + e.Message);
                return false;
            }
        }

        static List<MonoBehaviour> ActiveScripts()
        {
            return objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
        }

        /// <summary>Start, once, for every script of an active object that has not had it.</summary>
        public static void StartPending()
        {
            foreach (MonoBehaviour script in ActiveScripts())
            {
                if (script.started || !script.gameObject.activeInHierarchy) continue;
                script.started = true;
                Call(script, "Start", null);
            }
        }

        static void Broadcast(string message)
        {
            foreach (MonoBehaviour script in ActiveScripts())
                if (script.started && script.gameObject.activeInHierarchy) Call(script, message, null);
        }

        public static void Frame()
        {
            frame++;
            time += frameTime * Time.timeScale;
            StartPending();
            // FixedUpdate and a physics step once for each whole 0.02 s of scaled time, as Unity's fixed time step
            while (time - physicsTime > frameTime - 1e-6)
            {
                physicsTime += frameTime;
                Broadcast("FixedUpdate");
                foreach (Rigidbody body in objects.Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Rigidbody>()).ToList())
                    body.Step();
            }
            Broadcast("Update");
            foreach (Coroutine coroutine in coroutines.ToList())
            {
                if (!coroutine.owner.gameObject.activeInHierarchy) coroutine.done = true;
                else if (!coroutine.done && coroutine.ready) coroutine.Step();
            }
            coroutines.RemoveAll(c => c.done);
            EndOfFrame();
        }

        static void EndOfFrame()
        {
            foreach (Object obj in destroyed.Distinct().ToList())
            {
                if (obj is GameObject gameObject && !gameObject.isRemoved) gameObject.Remove();
                else if (obj is Component component) component.gameObject.components.Remove(component);
            }
            destroyed.Clear();
            objects.RemoveAll(o => o.isRemoved);
            if (levelToLoad is int level)
            {
                objects.Clear();
                coroutines.Clear();
                levelToLoad = null;
                Application.loadedLevel = level;
                Print("level " + level + " loaded");
                levelBuilder(level);
            }
        }
    }
}
