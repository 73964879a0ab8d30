using Xunit;

public class GameTests : PlayerTest
{
    [Fact]
    public void LeavingAGameKeepsNoRemovedPairs()
    {
        StartGame();
        foreach (var pair in Pairs().Take(3)) Take(pair);
        Assert.Contains("scene title", Play("tap home", "wait 0.82"));

        StartGame();
        var pairs = Pairs();
        foreach (var pair in pairs.Take(9)) Assert.DoesNotContain("scene", Take(pair));
        Assert.Contains("scene gameover", Take(pairs[9]));
    }
}
