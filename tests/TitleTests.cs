/*
 * Drives the game with scripted taps and waits, checking the log from Play and the map of shown
 * elements from Show; Save seeds stored progress and the prefs file is read back after reset.
 */
using Xunit;

public class TitleTests : PlayerTest
{
    [Fact]
    public void TitleShowsTheBannerAndHidesTheResetDialog()
    {
        Assert.Contains("[ad] banner", Play());
        Assert.False(Show().ContainsKey("reset_confirm"));
    }

    [Fact]
    public void StartOpensStageSelectAtTheSavedProgress()
    {
        Assert.Contains("scene stage_sel", Play("tap start", "wait 0.52"));
        var shown = Show();
        Assert.Equal("stage01", shown["stage"]);
        Assert.All(Digits, n => Assert.Equal("cnt00", shown[n]));

        // After relaunch, score 9000 should fill the six digit slots as 0,0,9,0,0,0, like 009000.
        Save(3, 9000);
        Player.Launch();
        Play("tap start", "wait 0.52");
        shown = Show();
        Assert.Equal("stage03", shown["stage"]);
        Assert.Equal("cnt00 cnt00 cnt09 cnt00 cnt00 cnt00", string.Join(" ", Digits.Select(n => shown[n])));
    }

    [Fact]
    public void ResetAsksFirstThenSavesStageOneAndScoreZero()
    {
        Save(4, 12000);
        // The confirm button stays hidden until reset is tapped, so this tap is refused.
        Assert.Contains("can't tap yes: hidden", Play("tap yes"));
        Play("tap reset", "wait 0.52");
        Assert.True(Show().ContainsKey("reset_confirm"));
        Play("tap no", "wait 0.52");
        Assert.False(Show().ContainsKey("reset_confirm"));
        // Answering no must leave the seeded values unchanged.
        Assert.Equal(new[] { "stage=4", "score=12000" }, File.ReadAllLines(prefs));

        Play("tap reset", "wait 0.52", "tap yes", "wait 0.52");
        Assert.False(Show().ContainsKey("reset_confirm"));
        Assert.Equal(new[] { "stage=1", "score=0" }, File.ReadAllLines(prefs));
    }
}
