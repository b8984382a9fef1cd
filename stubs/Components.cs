// Stands in for the Unity engine's components (namespace UnityEngine), so that the scripts can run
// here. Art, sound and physics are blank placeholders: they only keep and write out what the
// scripts set.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Transform : Component
    {
        public Vector3 position;

        /// <summary>
        /// localPosition is the world position here, whether or not there is a parent. In Unity it
        /// is relative to the parent's transform.
        /// </summary>
        public Vector3 localPosition
        {
            get { return position; }
            set { position = value; }
        }

        /// <summary>
        /// up is always (0, 1, 0) here. In Unity it turns with the object's rotation.
        /// </summary>
        public Vector3 up => new Vector3(0, 1, 0);
    }

    [System.Flags]
    public enum RigidbodyConstraints
    {
        None = 0,
        FreezePositionX = 2,
        FreezePositionZ = 8,
        FreezeRotation = 112,
    }

    /// <summary>Mass 1, no gravity and no collisions: one physics step is 0.02 s.</summary>
    public class Rigidbody : Component
    {
        public Vector3 velocity;
        public RigidbodyConstraints constraints;

        public void AddForce(Vector3 force)
        {
            velocity += force * Engine.frameTime;
        }

        internal void Step()
        {
            Vector3 position = transform.position;
            if ((constraints & RigidbodyConstraints.FreezePositionX) == 0) position.x += velocity.x * Engine.frameTime;
            position.y += velocity.y * Engine.frameTime;
            if ((constraints & RigidbodyConstraints.FreezePositionZ) == 0) position.z += velocity.z * Engine.frameTime;
            transform.position = position;
        }
    }

    public class Collider : Behaviour
    {
    }

    public class AnimationState
    {
        public string name;
        public float speed = 1;
    }

    /// <summary>Its states are the animations that were played or asked for by name.</summary>
    public class Animation : Behaviour, IEnumerable
    {
        public readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        public AnimationState this[string animation]
        {
            get
            {
                if (!states.ContainsKey(animation)) states[animation] = new AnimationState { name = animation };
                return states[animation];
            }
        }

        public bool Play(string animation)
        {
            Engine.Print(name + " animation " + this[animation].name + " played");
            // Play always returns true here and only records the state. Unity returns false and
            // plays nothing when the object has no clip of that name.
            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return states.Values.ToList().GetEnumerator();
        }
    }

    public class Animator : Behaviour
    {
        public void SetTrigger(string trigger)
        {
            Engine.Print(name + " animator trigger " + trigger);
        }

        public void SetFloat(string parameter, float value)
        {
            Engine.Print(name + " animator " + parameter + " " + value);
        }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public float pitch = 1;
        public float volume = 1;
        public bool mute;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
            Engine.Print(name + " sound played");
        }

        public void Stop()
        {
            isPlaying = false;
            Engine.Print(name + " sound stopped");
        }

        public void PlayOneShot(AudioClip clip)
        {
            Engine.Print(name + " sound " + clip.name + " played");
        }
    }

    public class GUIElement : Behaviour
    {
        /// <summary>x, y, width and height in pixels, origin bottom left, as the host gives it.</summary>
        public float[] screenRect;

        public bool HitTest(Vector3 point)
        {
            return screenRect != null && point.x >= screenRect[0] && point.x < screenRect[0] + screenRect[2]
                && point.y >= screenRect[1] && point.y < screenRect[1] + screenRect[3];
        }
    }

    public class GUITexture : GUIElement
    {
    }

    public class GUIText : GUIElement
    {
        string shown = "";

        public string text
        {
            get { return shown; }
            set { shown = Engine.Text(name, shown, value); }
        }
    }

    public class TextMesh : Component
    {
        string shown = "";

        public string text
        {
            get { return shown; }
            set { shown = Engine.Text(name, shown, value); }
        }
    }

    public class Material
    {
        internal string owner;
        Color shown;

        public Color color
        {
            get { return shown; }
            set
            {
                shown = value;
                Engine.Print(owner + " colour " + value);
            }
        }
    }

    public class Renderer : Component
    {
        Material own;

        public Material material => own ?? (own = new Material { owner = name });
    }

    public class Camera : Behaviour
    {
        /// <summary>
        /// main is one fixed camera made here and is never null. Unity gives the enabled camera
        /// tagged MainCamera, or null if there is none.
        /// </summary>
        public static Camera main = new Camera();

        public Vector3 ScreenToViewportPoint(Vector3 point)
        {
            return new Vector3(point.x / Screen.width, point.y / Screen.height, point.z);
        }
    }
}
