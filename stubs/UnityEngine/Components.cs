// Stand-in for Unity: the built-in components the game's scripts use. A Rigidbody2D moves by its
// velocity under gravity each frame but detects no contacts; nothing is drawn and no sound is heard.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace UnityEngine
{
    public enum RigidbodyConstraints2D
    {
        None = 0,
        FreezeAll = 7
    }

    public class Rigidbody2D : Component
    {
        public Vector2 velocity;
        public float gravityScale = 1f;
        public RigidbodyConstraints2D constraints;

        /// <summary>Unity's default force mode for a mass of 1.</summary>
        public void AddForce(Vector2 force) => velocity += force * Time.deltaTime;

        internal void Step()
        {
            if (constraints == RigidbodyConstraints2D.FreezeAll) return;
            velocity.y -= 9.81f * gravityScale * Time.deltaTime;
            transform.position += (Vector3)(velocity * Time.deltaTime);
        }
    }

    /// <summary>What the host hands to OnCollisionEnter2D and OnCollisionExit2D: the other object.</summary>
    public class Collision2D
    {
        public Collision2D(GameObject other) => gameObject = other;

        public GameObject gameObject { get; }
        public Transform transform => gameObject.transform;
    }

    public class Material
    {
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class SpriteRenderer : Renderer
    {
    }

    public class Camera : Behaviour
    {
        /// <summary>Set by the host before it sends OnWillRenderObject.</summary>
        public static Camera current;
    }

    public class Canvas : Behaviour
    {
    }

    public struct AnimatorStateInfo
    {
        internal string state;

        public bool IsName(string name) => state == name;
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        string state;

        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
        public void Play(string stateName) => state = stateName;
        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo { state = state };
    }

    public class AudioClip : Object
    {
        internal float[] data = new float[0];
        internal int frequency, length;

        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) =>
            new AudioClip { name = name, length = lengthSamples, frequency = frequency };

        /// <summary>Silence after the samples it holds, and from the start again when it loops.</summary>
        internal float Sample(long index, bool loop)
        {
            if (loop && length > 0) index %= length;
            return index < data.Length ? data[index] : 0f;
        }
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;
        double playedFrom;

        public bool isPlaying { get; private set; }

        /// <summary>Plays the clip from the current game time.</summary>
        public void Play()
        {
            isPlaying = true;
            playedFrom = Engine.time;
        }

        /// <summary>The data.Length samples played up to the current game time, times volume.</summary>
        public void GetOutputData(float[] data, int channel)
        {
            long played = clip == null ? 0 : (long)Math.Round((Engine.time - playedFrom) * clip.frequency);
            for (int i = 0; i < data.Length; i++)
            {
                long index = played - data.Length + i;
                data[i] = enabled && isPlaying && clip != null && index >= 0 ? clip.Sample(index, loop) * volume : 0f;
            }
        }
    }

    /// <summary>
    /// The device: it records the samples the host handed to it (Engine.Record). Recording begins
    /// about 0.1 s of real time after Start, as on a real device.
    /// </summary>
    public sealed class Microphone
    {
        internal static float[] recorded;
        internal static Stopwatch since;
        static AudioClip recording;

        /// <summary>Null when there is no microphone.</summary>
        public static AudioClip Start(string deviceName, bool loop, int lengthSec, int frequency)
        {
            if (recorded == null) return null;
            since = Stopwatch.StartNew();
            recording = new AudioClip { name = "Microphone", data = recorded, frequency = frequency, length = lengthSec * frequency };
            return recording;
        }

        /// <summary>The samples recorded so far in real time; 0 until recording has begun.</summary>
        public static int GetPosition(string deviceName)
        {
            double seconds = since == null ? 0 : since.Elapsed.TotalSeconds - 0.1;
            return seconds > 0 ? (int)(seconds * recording.frequency % recording.length) : 0;
        }
    }

    public class AndroidJavaException : Exception
    {
        public AndroidJavaException(string message) : base(message) { }
    }

    /// <summary>No Java runs here: only the calls the game makes to ask for a permission answer.</summary>
    public class AndroidJavaObject : IDisposable
    {
        public void Dispose() { }

        public T Call<T>(string methodName, params object[] args) => throw new AndroidJavaException("no Java method " + methodName);

        public void Call(string methodName, params object[] args) => throw new AndroidJavaException("no Java method " + methodName);
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        readonly string className;

        public AndroidJavaClass(string className) => this.className = className;

        /// <summary>UnityPlayer's currentActivity.</summary>
        public T GetStatic<T>(string fieldName) => className == "com.unity3d.player.UnityPlayer" && fieldName == "currentActivity"
            ? (T)(object)new AndroidJavaObject()
            : throw new AndroidJavaException("no Java field " + className + "." + fieldName);

        /// <summary>ContextCompat.checkSelfPermission: 0 for a permission the host granted, else -1.</summary>
        public T CallStatic<T>(string methodName, params object[] args) => className.EndsWith(".ContextCompat") && methodName == "checkSelfPermission"
            ? (T)(object)(Engine.granted.Contains((string)args[1]) ? 0 : -1)
            : throw new AndroidJavaException("no Java method " + className + "." + methodName);
    }
}
