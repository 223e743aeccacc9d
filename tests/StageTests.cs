/*
 * Checks the stage scripts one at a time by creating their objects, stepping the clock and
 * touching colliders. Covered are the timer, score, moving platforms, enemy, shot and camera, the
 * spike and goal outcomes, and the fades. Several tests build the shared stage with Stage() and
 * then look up its named objects, such as timetext, sound and BackGround.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StageTests : Scene
{
    [Fact]
    public void TimerShowsTwoDecimalsAndStopsAt999_99()
    {
        times timer = Make("timetext", typeof(Text), typeof(times)).GetComponent<times>();
        Run(1);
        // One second shows as "1.00", always with two decimals.
        Assert.Equal("1.00", timer.GetComponent<Text>().text);
        timer.countTime = 999.98f;
        Run(0.02f);
        // 999.98 plus 0.02 would reach 1000, but the timer is held at 999.99.
        Assert.Equal(999.99f, timer.countTime);
        Assert.Equal("999.99", timer.GetComponent<Text>().text);
    }

    [Fact]
    public void ScoreGrowsOnlyWhileMovingRight()
    {
        Rigidbody2D body = Make<Rigidbody2D>("Character");
        body.gravityScale = 0;
        score points = Make("scoreText", typeof(Text), typeof(score)).GetComponent<score>();
        Run(0.2f);
        // A body at rest earns no score.
        Assert.Equal(0, points.Score);
        body.velocity = new Vector2(9, 0);
        Run(0.2f);
        // 0.2 s moving right at 9 adds exactly 1, and the label shows whole numbers.
        Assert.Equal(1, points.Score, 4);
        Assert.Equal("1", points.GetComponent<Text>().text);
    }

    [Fact]
    public void PlatformsSwingBounceAndFall()
    {
        Transform swing = Make<move2>("swing").transform;
        swing.position = new Vector3(1, 2, 0);
        Transform bounce = Make<move5>("bounce").transform;
        Transform fall = Make<GroundfallScript>("fall").transform;
        GameObject player = Make("Character");
        player.tag = "Player";
        Touch(fall.gameObject, player);
        // Touching the falling platform does not move it right away.
        Assert.Equal(0, fall.position.y);
        Run(1);
        // After 1 s, the swing's x is its start of 1 plus 2.5 times sin(1), and its y stays at 2.
        Assert.Equal(1 + 2.5f * Mathf.Sin(1), swing.position.x, 4);
        Assert.Equal(2, swing.position.y);
        Run(0.98f);
        Assert.Equal(0, fall.position.y);
        Run(0.04f);
        // The fall starts between 1.98 s and 2.02 s after the touch.
        Assert.True(fall.position.y < 0);
        Run(2.98f);
        // The bounce platform is at y 3 once 5 s have passed in total.
        Assert.Equal(3, bounce.position.y, 4);
    }

    [Fact]
    public void EnemyWalksOnceTheMainCameraRendersIt()
    {
        Rigidbody2D enemy = Make("teki", typeof(Rigidbody2D), typeof(teki)).GetComponent<Rigidbody2D>();
        enemy.gravityScale = 0;
        Camera.current = Make<Camera>("SubCamera");
        enemy.gameObject.SendMessage("OnWillRenderObject");
        Run(0.1f);
        // Being rendered by a camera not tagged MainCamera leaves the enemy still.
        Assert.Equal(0, enemy.velocity.x);
        Camera.current = Make<Camera>("Main Camera");
        Camera.current.tag = "MainCamera";
        enemy.gameObject.SendMessage("OnWillRenderObject");
        Run(0.02f);
        // Once the MainCamera renders it, the enemy walks left at 3.
        Assert.Equal(-3, enemy.velocity.x);
    }

    [Fact]
    public void ShotFliesTheWayThePlayerFacesAndIsGoneAfter5s()
    {
        GameObject player = Make("Character");
        player.tag = "Player";
        player.transform.localScale = new Vector3(-1, 1, 1);
        Rigidbody2D shot = Make("tama", typeof(Rigidbody2D), typeof(tama)).GetComponent<Rigidbody2D>();
        shot.gravityScale = 0;
        Run(0.02f);
        // The player's x scale of -1 makes the shot fly left at 10 and flip to face that way.
        Assert.Equal(-10, shot.velocity.x);
        Assert.Equal(-1, shot.transform.localScale.x);
        Run(4.98f);
        Assert.NotNull(GameObject.Find("tama"));
        Run(0.02f);
        // The shot is still present at 5.0 s and gone by 5.02 s.
        Assert.Null(GameObject.Find("tama"));
    }

    [Fact]
    public void CameraFollowsThePlayerButNotBelowZero()
    {
        GameObject player = Make("Character");
        CameraScript follow = Make<CameraScript>("Main Camera");
        follow.player = player;
        player.transform.position = new Vector3(7, 3, 0);
        Run(0.02f);
        // The camera copies the player's x. Its y is 10 rather than the player's 3, and its z is
        // -10.
        Assert.Equal((7f, 10f, -10f), (follow.transform.position.x, follow.transform.position.y, follow.transform.position.z));
        player.transform.position = new Vector3(-3, 3, 0);
        Run(0.02f);
        // A player x of -3 is clamped to a camera x of 0.
        Assert.Equal(0, follow.transform.position.x);
    }

    [Fact]
    public void SpikesKillThePlayerAndLoadGameOver()
    {
        GameObject character = Stage();
        GameObject spike = Make<toge>("toge").gameObject;
        Run(0.5f);
        Touch(spike, character);
        // On touch, the spike at once stops the timer, moves the character to the sibou layer and
        // animation state, and freezes its body.
        Assert.False(GameObject.Find("timetext").GetComponent<times>().enabled);
        Assert.Equal(LayerMask.NameToLayer("sibou"), character.layer);
        Assert.True(character.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("sibou"));
        Assert.Equal(RigidbodyConstraints2D.FreezeAll, character.GetComponent<Rigidbody2D>().constraints);
        Run(0.02f);
        AudioSource sound = GameObject.Find("sound").GetComponent<AudioSource>();
        Assert.Equal("sibou", sound.clip.name);
        Assert.True(sound.isPlaying);
        Assert.False(GameObject.Find("sound").GetComponent<sibousound>().enabled);
        // One step later, the sibou clip plays from the sound object, sibousound is disabled and
        // the BackGround music object is destroyed.
        Assert.Null(GameObject.Find("BackGround"));
        Run(1);
        // One second later, the character is fully transparent.
        Assert.Equal(0, character.GetComponent<SpriteRenderer>().material.color.a);
        // GameoverScene follows 0.02 + 1 + 2.52 = 3.54 s after the touch, the same delay toge2
        // uses below.
        AssertLoadsAfter(2.52f, "GameoverScene");
    }

    [Fact]
    public void SpikesInEndlessModeSaveTheScore()
    {
        GameObject character = Stage();
        Make("scoreText", typeof(Text), typeof(score)).GetComponent<score>().Score = 1234;
        Make<Canvas>("Canvas22");
        GameObject spike = Make<toge2>("toge2").gameObject;
        Touch(spike, character);
        // toge2 copies the score from scoreText into SCORE2 at the moment of the touch.
        Assert.Equal(1234, PlayerPrefs.GetFloat("SCORE2"));
        AssertLoadsAfter(3.54f, "game_over_endless");
    }

    [Fact]
    public void GoalSavesTheClearAndLoadsClearScene()
    {
        GameObject character = Stage();
        GameObject goal = Make("Goal", typeof(GoalScript), typeof(textkakikomi));
        // textkakikomi starts disabled. The rank.txt line checked below shows it still writes once
        // the goal is touched.
        goal.GetComponent<textkakikomi>().enabled = false;
        Run(0.1f);
        AudioSource music = GameObject.Find("BackGround").GetComponent<AudioSource>();
        Assert.True(music.isPlaying && music.loop);
        // After 0.1 s, the BackGround music is playing in a loop at volume 0.25.
        Assert.Equal(0.25f, music.volume);
        GameObject.Find("timetext").GetComponent<times>().countTime = 12.34f;
        Touch(goal, character);
        Assert.Equal(2, PlayerPrefs.GetInt("CLEARSTAGE"));
        Assert.Equal(1, PlayerPrefs.GetInt("RESULT"));
        // The timer's 12.34 is saved as TIME.
        Assert.Equal(12.34f, PlayerPrefs.GetFloat("TIME"));
        Assert.True(GameObject.Find("sound").GetComponent<Clearsound>().enabled);
        Assert.False(music.enabled);
        Assert.Equal(RigidbodyConstraints2D.FreezeAll, character.GetComponent<Rigidbody2D>().constraints);
        Assert.True(character.GetComponent<Animator>().GetCurrentAnimatorStateInfo(0).IsName("kuria"));
        Run(0.02f);
        Assert.True(GameObject.Find("sound").GetComponent<AudioSource>().isPlaying);
        // The clear time is written as one line, right-aligned to six characters.
        Assert.Equal(new[] { " 12.34" }, File.ReadAllLines(DataFile("rank.txt")));
        // ClearScene loads 0.02 + 3.98 = 4 s after the touch.
        AssertLoadsAfter(3.98f, "ClearScene");
    }

    [Fact]
    public void FadesChangeOnlyTheAlpha()
    {
        Image image = Make("Fade", typeof(Image), typeof(FadeIn)).GetComponent<Image>();
        image.color = new Color(0.2f, 0.4f, 0.6f, 1);
        Run(0.06f);
        Assert.Equal((0.2f, 0.4f, 0.6f), (image.color.r, image.color.g, image.color.b));
        // After 0.06 s, FadeIn has lowered alpha from 1 to 0.98 and left the colour channels
        // unchanged.
        Assert.Equal(0.98f, image.color.a, 4);

        Engine.Reset();
        image = Make("Fade", typeof(Image), typeof(FadeoutScript)).GetComponent<Image>();
        image.color = new Color(0.2f, 0.4f, 0.6f, 1);
        Run(0.06f);
        Assert.Equal((0.2f, 0.4f, 0.6f), (image.color.r, image.color.g, image.color.b));
        // After the same 0.06 s, FadeoutScript leaves alpha at 0.02.
        Assert.Equal(0.02f, image.color.a, 4);
    }
}
