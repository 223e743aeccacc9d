// The start: does the engine's part for StageScene. It builds the objects the stage's scripts look
// up, hands a WAV file's samples to the microphone, runs frames and reports the contacts with the
// ground and the goal; walking, jumping, timing, saving and the scene change are the game's own.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

static class Program
{
    /// <summary>
    /// The character's x at which the host sends the goal contact; the Goal object is placed at
    /// this x too.
    /// </summary>
    const float GoalX = 40f;

    static int Main(string[] args)
    {
        // Without a WAV path no samples reach the microphone, so Microphone.Start returns null;
        // the loop then stops with exit code 1 once the game enables MicMessage2.
        if (args.Length > 0) Engine.Record(ReadWav(args[0]));
        string loaded = null;
        // Each scene load stores its name, which ends the frame loop below.
        SceneManager.sceneLoaded += (scene, mode) => loaded = scene.name;

        // AddComponent runs Awake at once, but Start waits for the first Engine.Frame, so every
        // object here exists before any script's Start looks it up.
        new GameObject("syokivolume").AddComponent<syokivolume>();
        GameObject slider = new GameObject("Slider");
        slider.AddComponent<Slider>();
        slider.AddComponent<volumecon>();
        // The character starts at y 1 above the ground at y 0. Under the stub's gravity alone, the
        // drop after n frames is 0.003924·n(n+1)/2, so it first reaches the ground on frame 23.
        GameObject character = new GameObject("Character") { tag = "Player" };
        character.transform.position = new Vector3(0, 1, 0);
        character.AddComponent<AudioSource>();
        Rigidbody2D body = character.AddComponent<Rigidbody2D>();
        Animator animator = character.AddComponent<Animator>();
        character.AddComponent<SpriteRenderer>();
        character.AddComponent<CharacterScript2>();
        GameObject timetext = new GameObject("timetext");
        Text timer = timetext.AddComponent<Text>();
        timetext.AddComponent<times>();
        GameObject sound = new GameObject("sound");
        sound.AddComponent<AudioSource>();
        // Jumpsound and sibousound start disabled: each plays in the first Update after something
        // enables it, then disables itself.
        sound.AddComponent<Jumpsound>().enabled = false;
        sound.AddComponent<Clearsound>().enabled = false;
        sound.AddComponent<sibousound>().enabled = false;
        Text micMessage = new GameObject("MicMessage2").AddComponent<Text>();
        // The game enabling this text is the no-microphone signal the loop checks.
        micMessage.enabled = false;
        GameObject fade = new GameObject("Fade");
        fade.AddComponent<Image>();
        fade.AddComponent<FadeoutScript>().enabled = false;
        GameObject background = new GameObject("BackGround");
        background.AddComponent<AudioSource>();
        background.AddComponent<BackbgmScript>();
        new GameObject("Canvas4").AddComponent<Canvas>();
        GameObject ground = new GameObject("Ground") { tag = "Ground" };
        GameObject goal = new GameObject("Goal");
        goal.transform.position = new Vector3(GoalX, 0, 0);
        goal.AddComponent<GoalScript>();
        goal.AddComponent<textkakikomi>().enabled = false;

        // standing makes Enter and Exit go out only when contact changes; reached makes the goal
        // contact go out once.
        bool standing = false, reached = false;
        // 3000 frames of 0.02 s each is 60 s of game time.
        for (int frame = 1; loaded == null && frame <= 3000; frame++)
        {
            Engine.Frame();
            // A scene load at the end of Frame removes every object, so the rest of the body must
            // not run on them.
            if (loaded != null) break;
            if (micMessage.enabled)
            {
                Console.WriteLine("MicMessage2 shown: there is no microphone (give a WAV file)");
                return 1;
            }
            Vector3 position = character.transform.position;
            // Upward speed while standing counts as a jump leaving the ground.
            if (standing && body.velocity.y > 0)
            {
                standing = false;
                character.SendMessage("OnCollisionExit2D", new Collision2D(ground));
            }
            else if (body.velocity.y <= 0 && position.y <= ground.transform.position.y)
            {
                // No collider exists, so the host snaps the character to the ground and stops its
                // fall; otherwise it would sink forever.
                character.transform.position = new Vector3(position.x, ground.transform.position.y, position.z);
                body.velocity = new Vector2(body.velocity.x, 0);
                if (!standing)
                {
                    standing = true;
                    // Both sides are told, each given a Collision2D that names the other object.
                    character.SendMessage("OnCollisionEnter2D", new Collision2D(ground));
                    ground.SendMessage("OnCollisionEnter2D", new Collision2D(character));
                }
            }
            // The x read before the snap is used; only x counts, whatever the height.
            if (!reached && position.x >= GoalX)
            {
                reached = true;
                goal.SendMessage("OnCollisionEnter2D", new Collision2D(character));
            }
            // Every 50 frames, so once per second of game time.
            if (frame % 50 == 0)
                Console.WriteLine($"time {timer.text}  x {position.x,6:F2}  y {position.y,5:F2}  walk {animator.GetBool("walk")}  jump {animator.GetBool("jump")}");
        }

        Console.WriteLine("scene loaded: " + (loaded ?? "none (60 s passed)"));
        // A key never set reads 0 here.
        Console.WriteLine("TIME: " + PlayerPrefs.GetFloat("TIME").ToString("F2"));
        string rank = Path.Combine(Application.persistentDataPath, "rank.txt");
        Console.WriteLine("rank.txt (" + rank + "):");
        if (File.Exists(rank)) foreach (string line in File.ReadAllLines(rank)) Console.WriteLine(line);
        return 0;
    }

    /// <summary>The samples of a 16-bit PCM mono WAV file, as floats from -1 to 1.</summary>
    static float[] ReadWav(string path)
    {
        using BinaryReader reader = new BinaryReader(File.OpenRead(path));
        // Skips the RIFF header: the "RIFF" tag, the file size and the "WAVE" tag.
        reader.ReadBytes(12);
        while (true)
        {
            string chunk = new string(reader.ReadChars(4));
            int size = reader.ReadInt32();
            if (chunk != "data")
            {
                // Chunks are padded to an even length, so a 17-byte chunk takes 18 bytes.
                reader.ReadBytes(size + size % 2);
                continue;
            }
            // Each 16-bit mono sample takes 2 bytes, so a data size of 88200 gives 44100 samples.
            float[] samples = new float[size / 2];
            // Dividing by 32768 maps -32768 to -1 and 32767 to just under 1.
            for (int i = 0; i < samples.Length; i++) samples[i] = reader.ReadInt16() / 32768f;
            return samples;
        }
    }
}
