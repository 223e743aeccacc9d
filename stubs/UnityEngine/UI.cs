// Stand-in for Unity: the UI components (UnityEngine.UI) and scene loading (UnityEngine.SceneManagement).
using System;

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = string.Empty;
    }

    public class Image : Behaviour
    {
        public Color color = Color.white;
    }

    public class Slider : Behaviour
    {
        public float value;
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode
    {
        Single
    }

    public static class SceneManager
    {
        /// <summary>Tells the host that a scene was loaded, so that it may build the scene's objects.</summary>
        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        /// <summary>At the end of the frame every object is destroyed and the scene becomes the active one.</summary>
        public static void LoadScene(string sceneName) => Engine.nextScene = sceneName;

        public static Scene GetActiveScene() => new Scene { name = Engine.scene };

        internal static void Loaded() => sceneLoaded?.Invoke(GetActiveScene(), LoadSceneMode.Single);
    }
}
