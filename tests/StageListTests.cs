using Xunit;

public class StageListTests : PlayerTest
{
    [Fact]
    public void LitStagesStartAGameAndUnlitOnesDoNothing()
    {
        Save(3, 0);
        Play("tap start", "wait 0.52", "tap list", "wait 0.52");
        var shown = Show();
        Assert.Equal(new[] { "stage01_on", "stage02_on", "stage03_on", "-" }, new[] { "stage01", "stage02", "stage03", "stage04" }.Select(n => shown[n]));

        Assert.DoesNotContain("scene", Play("tap stage05", "wait 0.52"));
        Assert.Contains("scene game", Play("tap stage02", "wait 0.52"));
        shown = Show();
        Assert.True(shown.ContainsKey("bba02"));
        Assert.Equal("cnt04 cnt05", shown["time04"] + " " + shown["time03"]);
    }
}
