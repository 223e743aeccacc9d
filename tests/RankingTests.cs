/*
 * Checks the clear-time and endless-score rankings. textkakikomi and textkakikomi4 record each
 * result. The sort and rankinghyouji components read those results back into a text label and a
 * data file. The transitions into the result scene and the ranking scene are checked as well.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class RankingTests : Scene
{
    [Fact]
    public void ClearSceneFadesInAndLoadsTheResult()
    {
        FadeIn fade = Make("Fade", typeof(Image), typeof(FadeIn)).GetComponent<FadeIn>();
        fade.enabled = false;
        Make<toresult>("toresult");
        // toresult enables the fade as soon as it is created.
        Assert.True(fade.enabled);
        AssertLoadsAfter(1.52f, "ResultScene");
    }

    [Fact]
    public void ResultShowsTheFinishTimeInTheChosenLanguage()
    {
        PlayerPrefs.SetFloat("TIME", 12.3456f);
        Text time = Make<Text>("laptimetext");
        time.text = "FinishTime";
        Make<result>("result");
        Run(0.02f);
        // With gengo unset, the label is left untouched.
        Assert.Equal("FinishTime", time.text);
        PlayerPrefs.SetInt("gengo", 1);
        Run(0.02f);
        // 12.3456 is shown rounded to 12.35, followed by sec, after the existing label text.
        Assert.Equal("FinishTime12.35sec", time.text);
    }

    [Fact]
    public void ClearTimesComeBackFastestFirst()
    {
        foreach (float time in new[] { 30.5f, 5.25f, 120f, 12f })
        {
            PlayerPrefs.SetFloat("TIME", time);
            Make<textkakikomi>("Goal");
            Run(0.02f);
        }
        // Resetting clears the scene objects, but the written times persist, since the ranking
        // below reads all four.
        Engine.Reset();
        Text ranking = Make("ranktime", typeof(Text), typeof(sort), typeof(rankinghyouji)).GetComponent<Text>();
        Text ranking2 = Make("ranktime2", typeof(Text), typeof(sort2), typeof(rankinghyouji2)).GetComponent<Text>();
        Run(0.02f);
        // Fastest comes first. Each time is right-aligned to six characters with two decimals, so
        // 5.25 becomes two spaces followed by 5.25.
        Assert.Equal("  5.25\n 12.00\n 30.50\n120.00\n", ranking.text);
        Assert.Equal("---", ranking2.text);
    }

    [Fact]
    public void EndlessScoresComeBackHighestFirst()
    {
        score points = Make("scoreText", typeof(Text), typeof(score)).GetComponent<score>();
        foreach (float value in new[] { 980f, 4500f, 120f })
        {
            points.Score = value;
            Make<textkakikomi4>("textkakikomi4");
            Run(0.02f);
        }
        // SCORE2 holds only the most recently written score, 120.
        Assert.Equal(120, PlayerPrefs.GetFloat("SCORE2"));
        Text ranking = Make("ranktime", typeof(Text), typeof(sort4), typeof(rankinghyouji4)).GetComponent<Text>();
        Run(0.02f);
        // Highest comes first, right-aligned to six characters with no decimals. The same text is
        // written to sort4.txt.
        Assert.Equal("  4500\n   980\n   120\n", ranking.text);
        Assert.Equal(ranking.text, File.ReadAllText(DataFile("sort4.txt")));

        Make<torank4>("Button").ButtonPush();
        AssertLoadsAfter(0.3f, "endless_ranking");
    }
}
