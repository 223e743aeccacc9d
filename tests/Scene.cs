/*
 * A base class for the game's xUnit tests. Its constructor resets the engine's global world,
 * deletes PlayerPrefs, and deletes a shared temporary folder before naming it in
 * UNITY_PERSISTENT_DATA_PATH. Its helpers build objects, run whole frames for a span of game time,
 * send collisions by message, and assemble a stage or microphone samples for the scripts under
 * test. Nothing changes between Engine.Frame calls, so tests advance the world only through Run.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The engine's world is global: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts from an empty scene, cleared PlayerPrefs and its own persistentDataPath.</summary>
public abstract class Scene
{
    protected Scene()
    {
        Engine.Reset();
        PlayerPrefs.DeleteAll();
        string data = Path.Combine(Path.GetTempPath(), "unity-persistent-data-tests");
        // Deleting the folder removes any rank or sort files an earlier test wrote.
        if (Directory.Exists(data)) Directory.Delete(data, true);
        Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA_PATH", data);
    }

    protected static GameObject Make(string name, params Type[] components)
    {
        GameObject gameObject = new GameObject(name);
        foreach (Type type in components) gameObject.AddComponent(type);
        return gameObject;
    }

    protected static T Make<T>(string name) where T : Component => Make(name, typeof(T)).GetComponent<T>();

    protected static void Run(float seconds)
    {
        // The frame count is seconds divided by deltaTime, rounded. If deltaTime is 0.02, Run(1)
        // runs 50 frames. Rounding keeps a float quotient such as 49.9999 from losing a frame.
        for (int i = 0; i < Math.Round(seconds / Time.deltaTime); i++) Engine.Frame();
    }

    protected static string Active => SceneManager.GetActiveScene().name;

    protected static void Touch(GameObject gameObject, GameObject other) => gameObject.SendMessage("OnCollisionEnter2D", new Collision2D(other));

    protected static string DataFile(string name) => Path.Combine(Application.persistentDataPath, name);

    /// <summary>A button's coroutine: sceneName is loaded after the delay and not before.</summary>
    protected static void AssertLoadsAfter(float delay, string sceneName)
    {
        // This runs one frame short of the delay and then one more frame. A WaitForSeconds
        // coroutine resumes in the frame whose time reaches its due time, and LoadScene takes
        // effect at the end of that frame. The check therefore pins the load to exactly that
        // frame.
        Run(delay - Time.deltaTime);
        Assert.NotEqual(sceneName, Active);
        Run(Time.deltaTime);
        Assert.Equal(sceneName, Active);
    }

    /// <summary>The objects of a stage that the character's, the goals' and the spikes' scripts look up.</summary>
    protected static GameObject Stage()
    {
        GameObject character = Make("Character", typeof(AudioSource), typeof(Rigidbody2D), typeof(Animator), typeof(SpriteRenderer));
        character.tag = "Player";
        // A gravity scale of 0 keeps Rigidbody2D.Step from pulling the character down, so it moves
        // only by the velocity the scripts give it.
        character.GetComponent<Rigidbody2D>().gravityScale = 0;
        Make("timetext", typeof(Text), typeof(times));
        GameObject sound = Make("sound", typeof(AudioSource), typeof(Jumpsound), typeof(Clearsound), typeof(sibousound));
        sound.GetComponent<Jumpsound>().jump = AudioClip.Create("jump", 44100, 1, 44100, false);
        sound.GetComponent<sibousound>().sibou = AudioClip.Create("sibou", 44100, 1, 44100, false);
        // The sound scripts start disabled. Jumpsound and sibousound each play their clip on their
        // first Update and then disable themselves.
        sound.GetComponent<Jumpsound>().enabled = sound.GetComponent<Clearsound>().enabled = sound.GetComponent<sibousound>().enabled = false;
        Make<Text>("MicMessage2").enabled = false;
        Make("Fade", typeof(Image), typeof(FadeoutScript)).GetComponent<FadeoutScript>().enabled = false;
        Make("BackGround", typeof(AudioSource), typeof(BackbgmScript));
        Make<Canvas>("Canvas4");
        return character;
    }

    /// <summary>Microphone samples: each loudness held for the given seconds at 44100 Hz.</summary>
    protected static float[] Voice(params (float loudness, float seconds)[] parts)
    {
        float[] samples = new float[0];
        foreach (var (loudness, seconds) in parts)
        {
            int start = samples.Length;
            // Each part appends seconds × 44100 samples, truncated. For example, (0.5f, 2f) adds
            // 88200 samples of 0.5.
            Array.Resize(ref samples, start + (int)(seconds * 44100));
            Array.Fill(samples, loudness, start, samples.Length - start);
        }
        return samples;
    }
}
