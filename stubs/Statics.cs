// Stands in for the Unity engine's values and static services (namespace UnityEngine), so that the
// scripts can run here: input comes from the host, the screen is 800 x 480, and prefs are kept in
// memory for the host to load and save.
using System.Collections.Generic;

namespace UnityEngine
{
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

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        /// <summary>
        /// Prints each component as C# formats the float. Unity rounds each one to a fixed number
        /// of decimals, so the shown text can differ.
        /// </summary>
        public override string ToString() => "(" + x + ", " + y + ", " + z + ")";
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

        public static Color red => new Color(1, 0, 0, 1);

        public static Color green => new Color(0, 1, 0, 1);

        /// <summary>
        /// As with Vector3, the components are printed unrounded, unlike Unity's fixed decimals.
        /// </summary>
        public override string ToString() => "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
    }

    public enum TouchPhase
    {
        Began,
        Moved,
        Stationary,
        Ended,
        Canceled,
    }

    public struct Touch
    {
        public Vector3 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        /// <summary>The fingers that the host puts down, oldest first.</summary>
        public static readonly List<Touch> touches = new List<Touch>();

        public static int touchCount => touches.Count;

        public static Touch GetTouch(int index)
        {
            return touches[index];
        }
    }

    public static class Screen
    {
        static int sleep;

        public static int width => 800;

        public static int height => 480;

        public static int sleepTimeout
        {
            get { return sleep; }
            set
            {
                sleep = value;
                Engine.Print("screen sleepTimeout " + value);
            }
        }
    }

    public static class PlayerPrefs
    {
        public static readonly SortedDictionary<string, int> saved = new SortedDictionary<string, int>(System.StringComparer.Ordinal);

        public static int GetInt(string key)
        {
            return saved.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            saved[key] = value;
        }

        public static void DeleteAll()
        {
            saved.Clear();
        }
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Application
    {
        public static int loadedLevel;

        /// <summary>The level is built at the end of the frame.</summary>
        public static void LoadLevel(int index)
        {
            Engine.levelToLoad = index;
        }

        public static void OpenURL(string url)
        {
            Engine.Print("url opened " + url);
        }

        public static void Quit()
        {
            // Only sets quitting and prints. Unity closes the player, while here the current frame
            // finishes and the host stops taking commands.
            Engine.quitting = true;
            Engine.Print("quit");
        }
    }

    public static class Mathf
    {
        public static float Clamp(float value, float min, float max)
        {
            return value < min ? min : value > max ? max : value;
        }

        public static float Round(float value)
        {
            return (float)System.Math.Round(value);
        }
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Print("log " + message);
        }
    }
}
