using Xunit;

public class TitleTests : PlayerTest
{
    static readonly string[] Digits = { "cnt06", "cnt05", "cnt04", "cnt03", "cnt02", "cnt01" };

    [Fact]
    public void StartOpensStageSelectAtTheSavedProgress()
    {
        Assert.Contains("scene stage_sel", Play("tap start", "wait 0.52"));
        var shown = Show();
        Assert.Equal("stage01", shown["stage"]);
        Assert.All(Digits, n => Assert.Equal("cnt00", shown[n]));

        Save(3, 9000);
        Player.Launch();
        Play("tap start", "wait 0.52");
        shown = Show();
        Assert.Equal("stage03", shown["stage"]);
        Assert.Equal("cnt00 cnt00 cnt09 cnt00 cnt00 cnt00", string.Join(" ", Digits.Select(n => shown[n])));
    }
}
