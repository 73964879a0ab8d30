/*
 * Checks stage select and the stage list: the saved stage's art and score digits are shown, lit
 * stages up to the saved one start a game at that stage, and unlit ones do nothing.
 */
using Xunit;

public class StageTests : PlayerTest
{
    [Fact]
    public void StageSelectShowsTheStageAndScoreAndStartsTheGame()
    {
        Save(9, 123456);
        Play("tap start", "wait 0.52");
        var shown = Show();
        Assert.Equal("stage09 stage09_explain stage09_illust", shown["stage"] + " " + shown["explain"] + " " + shown["illust"]);
        // Score 123456 shows sprite cntN on digit N, left to right.
        Assert.Equal("cnt01 cnt02 cnt03 cnt04 cnt05 cnt06", string.Join(" ", Digits.Select(n => shown[n])));
        Assert.Contains("scene game", Play("tap start", "wait 0.52"));
    }

    [Fact]
    public void LitStagesStartAGameAndUnlitOnesDoNothing()
    {
        Save(3, 0);
        Play("tap start", "wait 0.52", "tap list", "wait 0.52");
        var shown = Show();
        // Unlit stages have no sprite, which shows as -.
        Assert.Equal(new[] { "stage01_on", "stage02_on", "stage03_on", "-" }, new[] { "stage01", "stage02", "stage03", "stage04" }.Select(n => shown[n]));

        Assert.DoesNotContain("scene", Play("tap stage05", "wait 0.52"));
        Assert.Contains("scene stage_sel", Play("tap back", "wait 0.52", "tap list", "wait 0.52"));
        Assert.Contains("scene game", Play("tap stage02", "wait 0.52"));
        shown = Show();
        Assert.True(shown.ContainsKey("bba02"));
        // Stage 2's time limit digits, read from time04 and time03.
        Assert.Equal("cnt04 cnt05", shown["time04"] + " " + shown["time03"]);
    }
}
