// Stand-in for Unity: the host's part of the engine. It keeps the scene's objects, runs one frame
// per Frame() call and stands in for the device (microphone samples, granted permissions, keys).
// Nothing is rendered and no physics contacts are detected: the host reports them by SendMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Component> components = new List<Component>();
        static readonly List<(MonoBehaviour owner, IEnumerator routine, double due)> routines = new List<(MonoBehaviour, IEnumerator, double)>();
        static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
        internal static readonly HashSet<KeyCode> pressed = new HashSet<KeyCode>();
        internal static readonly HashSet<string> granted = new HashSet<string>();
        internal static long frames;
        internal static string scene = string.Empty, nextScene;

        internal static double time => frames * Time.deltaTime;

        /// <summary>True once the game has called Application.Quit.</summary>
        public static bool HasQuit { get; internal set; }

        /// <summary>Empties the world and the device; PlayerPrefs are left as they are.</summary>
        public static void Reset()
        {
            objects.Clear(); components.Clear(); routines.Clear(); destroys.Clear(); pressed.Clear(); granted.Clear();
            frames = 0; scene = string.Empty; nextScene = null; HasQuit = false;
            Camera.current = null;
            Microphone.recorded = null;
            Microphone.since = null;
        }

        /// <summary>Presses a key for the next frame.</summary>
        public static void Press(KeyCode key) => pressed.Add(key);

        /// <summary>Grants an Android permission, such as "android.permission.RECORD_AUDIO".</summary>
        public static void Grant(string permission) => granted.Add(permission);

        /// <summary>Hands the microphone the samples it records; without them there is no microphone.</summary>
        public static void Record(float[] samples) => Microphone.recorded = samples;

        /// <summary>One frame: FixedUpdate, physics, Update, due coroutines and Invokes, destroys, scene load.</summary>
        public static void Frame()
        {
            frames++;
            foreach (MonoBehaviour behaviour in Live()) Tick(behaviour, "FixedUpdate");
            foreach (Rigidbody2D body in components.OfType<Rigidbody2D>().ToArray())
                if (!body.destroyed && body.gameObject.activeInHierarchy) body.Step();
            foreach (MonoBehaviour behaviour in Live()) Tick(behaviour, "Update");
            foreach (var entry in routines.ToArray())
                if (entry.owner.destroyed) routines.Remove(entry);
                else if (time >= entry.due - 1e-6) { routines.Remove(entry); Step(entry.owner, entry.routine); }
            foreach (var entry in destroys.ToArray())
                if (time >= entry.due - 1e-6) { destroys.Remove(entry); Remove(entry.target); }
            pressed.Clear();
            if (nextScene == null) return;
            foreach (GameObject gameObject in objects.ToArray()) Remove(gameObject);
            routines.Clear(); destroys.Clear();
            scene = nextScene; nextScene = null;
            SceneManager.Loaded();
        }

        static IEnumerable<MonoBehaviour> Live() =>
            components.OfType<MonoBehaviour>().ToArray().Where(b => !b.destroyed && b.isActiveAndEnabled);

        static void Tick(MonoBehaviour behaviour, string message)
        {
            if (!behaviour.started) { behaviour.started = true; Call(behaviour, "Start"); }
            Call(behaviour, message);
        }

        /// <summary>Calls a script's method by name, private ones too; what it throws goes to the log.</summary>
        internal static object Call(object target, string methodName, params object[] args)
        {
            MethodInfo method = target.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (method == null) return null;
            try { return method.Invoke(target, method.GetParameters().Length == 0 ? null : args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        /// <summary>Awake for each behaviour of an active object and its children that has not had it.</summary>
        internal static void Wake(GameObject gameObject)
        {
            if (!gameObject.activeInHierarchy) return;
            foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
                if (!behaviour.awoken) { behaviour.awoken = true; Call(behaviour, "Awake"); }
            foreach (Transform child in gameObject.transform.children.ToArray()) Wake(child.gameObject);
        }

        /// <summary>Runs a coroutine to its next yield and sets when it goes on.</summary>
        internal static void Step(MonoBehaviour owner, IEnumerator routine)
        {
            try
            {
                if (routine.MoveNext())
                    routines.Add((owner, routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
            }
            catch (Exception e) { Debug.LogException(e); }
        }

        internal static void Destroy(Object target, float delay) => destroys.Add((target, time + delay));

        static void Remove(Object target)
        {
            if (target is GameObject gameObject)
            {
                foreach (Transform child in gameObject.transform.children.ToArray()) Remove(child.gameObject);
                gameObject.transform.parent?.children.Remove(gameObject.transform);
                objects.Remove(gameObject);
                foreach (Component component in gameObject.components) component.destroyed = true;
            }
            else if (target is Component component)
            {
                component.destroyed = true;
                component.gameObject.components.Remove(component);
            }
            components.RemoveAll(c => c.destroyed);
        }

        /// <summary>An active copy of an object, of its components' public fields (what Unity saves) and of its children.</summary>
        internal static GameObject Clone(GameObject original, Vector3? position)
        {
            GameObject copy = Copy(original, null);
            copy.name = original.name + "(Clone)";
            if (position.HasValue) copy.transform.position = position.Value;
            copy.SetActive(true);
            return copy;
        }

        static GameObject Copy(GameObject original, Transform parent)
        {
            GameObject copy = new GameObject(original.name) { tag = original.tag, layer = original.layer };
            // The copy stays inactive, so that no Awake runs, until its fields are filled in.
            copy.activeSelf = parent != null && original.activeSelf;
            copy.transform.SetParent(parent);
            copy.transform.localPosition = original.transform.localPosition;
            copy.transform.localScale = original.transform.localScale;
            foreach (Component component in original.components.Where(c => !(c is Transform)))
            {
                Component duplicate = copy.AddComponent(component.GetType());
                foreach (FieldInfo info in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
                    info.SetValue(duplicate, info.GetValue(component));
            }
            foreach (Transform child in original.transform.children) Copy(child.gameObject, copy.transform);
            return copy;
        }
    }
}
