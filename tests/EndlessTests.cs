/*
 * Checks the endless-run segments. mugen restores the saved score and time into a fresh segment
 * and saves them again when the character touches the segment's end, which loads one of three
 * endless scenes. mugen2 replaces the previous stage clone with a new copy of its prefab.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EndlessTests : Scene
{
    [Fact]
    public void SegmentsCarryScoreAndTimeToARandomNextSegment()
    {
        PlayerPrefs.SetFloat("SCORE", 42);
        PlayerPrefs.SetFloat("TIMETIME", 7.5f);
        GameObject character = Stage();
        Text scoreText = Make("scoreText", typeof(Text), typeof(score)).GetComponent<Text>();
        Canvas canvas = Make<Canvas>("Canvas22");
        canvas.enabled = false;
        GameObject segmentEnd = Make<mugen>("mugen").gameObject;
        Run(0.02f);
        Assert.Equal("42", scoreText.text);
        Assert.True(canvas.enabled);
        // The 7.5 read from TIMETIME plus one 0.02 s step gives 7.52.
        Assert.Equal(7.52f, GameObject.Find("timetext").GetComponent<times>().countTime, 4);

        character.GetComponent<Rigidbody2D>().velocity = new Vector2(9, 0);
        Run(0.1f);
        Touch(segmentEnd, character);
        // Moving right at 9 for 0.1 s adds 0.5, so the score goes from 42 to 42.5. The timer goes
        // from 7.52 to 7.62.
        Assert.Equal(42.5f, PlayerPrefs.GetFloat("SCORE"), 4);
        Assert.Equal(7.62f, PlayerPrefs.GetFloat("TIMETIME"), 4);
        Run(0.02f);
        // The next segment is picked at random from three, so only membership can be asserted.
        Assert.Contains(Active, new[] { "endless_1", "endless_2", "endless_3" });
    }

    [Fact]
    public void NextStageReplacesTheOldClone()
    {
        GameObject player = Make("Character");
        player.tag = "Player";
        GameObject prefab = Make("GameObject2");
        Make("Ground").transform.SetParent(prefab.transform);
        prefab.SetActive(false);
        GameObject old = Make("GameObject2(Clone)");
        mugen2 spawner = Make<mugen2>("mugen2");
        spawner.Stage = new[] { prefab };
        spawner.transform.position = new Vector3(50, 0, 0);
        // The touch alone does not create the clone; it appears after the next step.
        Touch(spawner.gameObject, player);
        Run(0.02f);
        GameObject clone = GameObject.Find("GameObject2(Clone)");
        Assert.NotSame(old, clone);
        // The clone takes the spawner's x of 50. It is copied from the inactive prefab, so it
        // keeps the prefab's Ground child.
        Assert.Equal(50, clone.transform.position.x);
        Assert.NotNull(clone.transform.FindChild("Ground"));
    }
}
