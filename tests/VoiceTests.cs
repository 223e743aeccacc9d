/*
 * Feeds recorded loudness through Engine.Record into the character scripts. The tests check the
 * resulting velocity, animation and sounds. They also cover the microphone permission flow, and
 * the sensitivity slider that sets, saves and restores the voice volume through PlayerPrefs.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class VoiceTests : Scene
{
    [Fact]
    public void LoudnessWalksAndJumpsOnceUntilLanding()
    {
        Engine.Record(Voice((0.04f, 0.5f), (0.06f, 0.5f), (0f, 1f)));
        GameObject character = Stage();
        character.AddComponent<CharacterScript2>();
        Rigidbody2D body = character.GetComponent<Rigidbody2D>();
        Animator animator = character.GetComponent<Animator>();
        AudioSource sound = GameObject.Find("sound").GetComponent<AudioSource>();
        GameObject ground = Make("Ground");
        ground.tag = "Ground";

        Run(0.04f);
        // In the first 0.04 s, the loud voice makes the character walk at 9 and jump at 17. The
        // jump clip plays through the sound object, and Jumpsound is disabled.
        Assert.Equal(9, body.velocity.x);
        Assert.Equal(17, body.velocity.y, 3);
        Assert.True(animator.GetBool("walk"));
        Assert.True(sound.isPlaying);
        Assert.Equal("jump", sound.clip.name);
        Assert.False(GameObject.Find("sound").GetComponent<Jumpsound>().enabled);

        Run(0.5f);
        // Nothing changes the upward velocity while airborne, though the jump flag is now set.
        Assert.Equal(17, body.velocity.y, 3);
        Assert.True(animator.GetBool("jump"));

        body.velocity = new Vector2(body.velocity.x, 0);
        // Touching a Ground-tagged object parents the character to it, and only then is another
        // jump allowed.
        Touch(character, ground);
        Assert.Same(ground.transform, character.transform.parent);
        Run(0.04f);
        // The jump after landing is the stronger one, at 25.
        Assert.Equal(25, body.velocity.y, 3);

        Run(0.5f);
        // Later in the recording, walking stops.
        Assert.Equal(0, body.velocity.x);
        Assert.False(animator.GetBool("walk"));
        Assert.False(GameObject.Find("MicMessage2").GetComponent<Text>().enabled);
    }

    [Fact]
    public void NoMicrophoneShowsMicMessage2()
    {
        Stage().AddComponent<CharacterScript2>();
        Run(0.02f);
        // With no recording, MicMessage2 is shown.
        Assert.True(GameObject.Find("MicMessage2").GetComponent<Text>().enabled);
    }

    [Fact]
    public void CharacterScriptAsksForTheMicrophone()
    {
        Engine.Record(Voice((0.04f, 2)));
        Make<Text>("MicMessage").enabled = false;
        GameObject character = Stage();
        AudioSource audio = character.GetComponent<AudioSource>();
        character.AddComponent<CharacterScript>();
        TextWriter error = Console.Error;
        StringWriter log = new StringWriter();
        // Error output is captured so that any exception logged while starting without permission
        // fails the test. It is restored before the assertions run.
        Console.SetError(log);
        Run(0.1f);
        Console.SetError(error);
        Assert.DoesNotContain("Exception", log.ToString());
        Assert.True(GameObject.Find("MicMessage").GetComponent<Text>().enabled);
        Assert.Null(audio.clip);

        Engine.Grant("android.permission.RECORD_AUDIO");
        // Resuming after the grant starts recording into the character's AudioSource and plays it.
        character.SendMessage("OnApplicationPause", false);
        AudioClip recording = audio.clip;
        Assert.True(audio.isPlaying);
        Run(0.1f);
        Assert.Equal(9, character.GetComponent<Rigidbody2D>().velocity.x);

        character.SendMessage("OnApplicationPause", false);
        // Each resume replaces the clip with a new recording.
        Assert.NotSame(recording, audio.clip);
    }

    [Fact]
    public void SensitivitySliderSetsSavesAndRestoresTheVolume()
    {
        Make<syokivolume>("syokivolume");
        Slider slider = Make("Slider", typeof(Slider), typeof(volumecon)).GetComponent<Slider>();
        AudioSource voice = Make<AudioSource>("Character");
        Run(0.02f);
        // syokivolume supplies the default of 50, which becomes a voice volume of 0.5.
        Assert.Equal(50, slider.value);
        Assert.Equal(0.5f, voice.volume);

        slider.value = 64;
        Run(0.02f);
        // Moving the slider to 64 sets the volume to 0.64 and saves both forms, LEVEL as 64 and
        // LEVEL2 as 0.64.
        Assert.Equal(0.64f, voice.volume);
        Assert.Equal(64, PlayerPrefs.GetInt("LEVEL"));
        Assert.Equal(0.64f, PlayerPrefs.GetFloat("LEVEL2"));

        Engine.Reset();
        slider = Make("Slider", typeof(Slider), typeof(volumecon)).GetComponent<Slider>();
        voice = Make<AudioSource>("Character");
        Run(0.02f);
        // Without syokivolume, the slider and the volume come back from the saved LEVEL values.
        Assert.Equal(64, slider.value);
        Assert.Equal(0.64f, voice.volume);
    }

    [Fact]
    public void DefaultSensitivityTurnsALoudVoiceIntoTheSmallJump()
    {
        Engine.Record(Voice((0.06f, 1)));
        Make<syokivolume>("syokivolume");
        Make("Slider", typeof(Slider), typeof(volumecon));
        Stage().AddComponent<CharacterScript2>();
        Run(0.04f);
        // At the default volume of 0.5, this recording gives the smaller jump of 17 rather than
        // 25.
        Assert.Equal(17, GameObject.Find("Character").GetComponent<Rigidbody2D>().velocity.y, 3);
    }
}
