/*
 * Checks the end screen: taking every pair at stages 1 to 9 adds that stage's bonus and saves the
 * next stage, capped at 9. Running out the clock instead gives the plain gameover, whose buttons
 * lead back to stage select or the title.
 */
using Xunit;

public class EndTests : PlayerTest
{
    string Clear()
    {
        StartGame();
        return string.Concat(Pairs().Select(Take));
    }

    [Theory]
    [InlineData(1, 3000)]
    [InlineData(2, 6000)]
    [InlineData(3, 9000)]
    [InlineData(4, 12000)]
    [InlineData(5, 15000)]
    [InlineData(6, 18000)]
    [InlineData(7, 21000)]
    [InlineData(8, 25000)]
    [InlineData(9, 30000)]
    public void ClearingAStageAddsItsBonusAndSavesTheNextStage(int stage, int bonus)
    {
        Save(stage, 1000);
        Assert.Contains("scene gameover", Clear());
        var shown = Show();
        Assert.Equal($"spr_stage{stage:00}", shown["clear_stage"]);
        // Stage 9 shows allclear and home_btn02 in place of gameclear, home_btn and next_btn.
        Assert.Equal(stage < 9 ? "clear_stage gameclear home_btn next_btn" : "allclear clear_stage home_btn02", string.Join(" ", shown.Keys.Order()));
        Assert.Equal(new[] { $"stage={Math.Min(stage + 1, 9)}", $"score={1000 + bonus}" }, File.ReadAllLines(prefs));
    }

    [Fact]
    public void EndScreenButtonsLeadOn()
    {
        Save(2, 0);
        StartGame();
        Assert.Contains("scene gameover", Play("wait 46"));
        Assert.Equal("gameover home_btn retry_btn", string.Join(" ", Show().Keys.Order()));
        Assert.Contains("scene stage_sel", Play("tap retry_btn", "wait 0.52"));
        Assert.Equal("stage02", Show()["stage"]);

        // Relaunching keeps the saved file, so clearing stage 2 makes next_btn open stage 3.
        Player.Launch();
        Clear();
        Assert.Contains("scene stage_sel", Play("tap next_btn", "wait 0.52"));
        Assert.Equal("stage03", Show()["stage"]);
        Assert.Contains("scene gameover", Play("tap start", "wait 0.52", "wait 45"));
        Assert.Contains("scene title", Play("tap home_btn", "wait 0.52"));
    }
}
