/*
 * Drives the game scene through typed commands: per-stage music, bba and time limit, a countdown
 * that keeps tiles locked, mismatches turning back and matches removing the pair, the timer going
 * red and ending the game, two peeks per stage and their return through the video or the offline
 * alert, and a fresh start after leaving.
 */
using Xunit;

public class GameTests : PlayerTest
{
    [Theory]
    [InlineData(1, "bgm_sound", "bba01", "cnt04 cnt05")]
    [InlineData(9, "last_sound", "bba09", "cnt02 cnt05")]
    public void GameStartsAfterTheCountdown(int stage, string music, string bba, string limit)
    {
        Save(stage, 0);
        // The first start opens stage select and the second opens the game, whose music plays on
        // entering.
        Assert.Contains("[sound] " + music, Play("tap start", "wait 0.52", "tap start", "wait 0.52"));
        var shown = Show();
        Assert.Contains(bba, shown.Keys);
        // Timer reads time04 to time01; stage 1's limit digits cnt04 cnt05 come before two cnt00.
        Assert.StartsWith(limit + " cnt00 cnt00", Timer());
        Assert.All(Tiles(shown), tile => Assert.EndsWith("locked", tile));

        // From 0.52 s into the game, 1.1 s more shows cnt03 and each further second shows the next
        // digit; one more second hides the countdown and leaves the tiles face down and unlocked.
        foreach (var (wait, digit) in new[] { ("wait 1.1", "cnt03"), ("wait 1", "cnt02"), ("wait 1", "cnt01") })
        {
            Play(wait);
            Assert.Equal(digit, Show()["countdown"]);
        }
        Play("wait 1");
        shown = Show();
        Assert.DoesNotContain("countdown", shown.Keys);
        Assert.All(Tiles(shown), tile => Assert.Equal("spr_deafult", tile));
    }

    [Fact]
    public void AMismatchTurnsBackAndAMatchTakesThePair()
    {
        StartGame();
        var pairs = Pairs();
        // The first tiles of two different pairs never match.
        Assert.Contains("[sound] ng_sound", Play("tap " + pairs[0][0], "tap " + pairs[1][0]));
        var shown = Show();
        Assert.Contains("jadge_ng", shown.Keys);
        Assert.Equal("- ng_flg", shown["kusoboy"]);
        Assert.Equal("- ng_flg", shown["bba01"]);
        // 26 frames outlast okng_disp's 25, which turns the first tile back; the flags clear at
        // Anim_end, 50 frames in.
        Play("wait 0.52");
        shown = Show();
        Assert.Equal("spr_deafult", shown[pairs[0][0]]);
        Assert.DoesNotContain("jadge_ng", shown.Keys);
        Play("wait 0.5");
        shown = Show();
        Assert.Equal("- -", shown["kusoboy"] + " " + shown["bba01"]);

        Assert.Contains("[sound] ok_sound", Play("tap " + pairs[0][0], "tap " + pairs[0][1]));
        shown = Show();
        Assert.Contains("jadge_ok", shown.Keys);
        Assert.Equal(shown[pairs[0][0]], shown[pairs[0][1]]);
        Assert.NotEqual("spr_deafult locked", shown[pairs[0][0]]);
        Play("wait 0.52");
        shown = Show();
        Assert.DoesNotContain(pairs[0][0], shown.Keys);
        Assert.DoesNotContain(pairs[0][1], shown.Keys);
        Assert.DoesNotContain("jadge_ok", shown.Keys);
    }

    [Fact]
    public void TilesCantBeTappedInTheCountdownFaceUpOrAsAThird()
    {
        Play("tap start", "wait 0.52", "tap start", "wait 0.52");
        // During the countdown the tiles are locked and the peek button does nothing.
        Assert.Contains("can't tap panel01: locked", Play("tap panel01"));
        Assert.DoesNotContain("suke_sound", Play("tap sukesuke_btn"));
        Play("wait 4.1");
        Assert.All(Tiles(Show()), tile => Assert.Equal("spr_deafult", tile));

        // A tapped tile locks face up, and while two are face up a third is locked.
        Play("tap panel01");
        Assert.Contains("can't tap panel01: locked", Play("tap panel01"));
        Play("tap panel02");
        Assert.Contains("can't tap panel03: locked", Play("tap panel03"));
    }

    [Fact]
    public void TimerTurnsRedUnderTenSecondsAndEndsTheGameAtZero()
    {
        // Stage 9's limit starts cnt02 cnt05; after 14.5 s the digits read cnt01 cnt00, and a
        // second later they turn red with the alarm.
        Save(9, 0);
        StartGame();
        Play("wait 14.5");
        Assert.StartsWith("cnt01 cnt00", Timer());
        Assert.Contains("[sound] alart_sound", Play("wait 1"));
        Assert.StartsWith("red_cnt00 red_cnt09", Timer());
        Assert.Contains("scene gameover", Play("wait 10"));
        Assert.Contains("gameover", Show().Keys);
    }

    [Fact]
    public void APeekShowsEveryFaceForFiveSecondsTwiceAStage()
    {
        StartGame();
        var time = Timer();
        Assert.Contains("[sound] suke_sound", Play("tap sukesuke_btn", "wait 4.9"));
        var shown = Show();
        Assert.All(Tiles(shown), tile => Assert.Matches("^(?!spr_deafult)\\w+ locked$", tile));
        Assert.Equal(time, Timer());
        Assert.Contains("[sound] bgm_sound", Play("wait 0.2"));
        Assert.All(Tiles(Show()), tile => Assert.Equal("spr_deafult", tile));

        // After the second peek, the button and the message switch to their reward sprites, and a
        // third tap no longer peeks.
        Play("tap sukesuke_btn", "wait 5.1");
        shown = Show();
        Assert.Equal("sukesuke_btn_reward sukesuke_msg_reward", shown["sukesuke_btn"] + " " + shown["sukesuke"]);
        Assert.DoesNotContain("suke_sound", Play("tap sukesuke_btn"));
    }

    [Fact]
    public void TheRewardedVideoGivesThePeeksBack()
    {
        StartGame();
        Play("tap sukesuke_btn", "wait 5.1", "tap sukesuke_btn", "wait 5.1");
        // Online, the third tap plays the video at once, and its reward restores the normal
        // sprites and a peek.
        Assert.Contains("[ad] rewarded video", Play("tap sukesuke_btn"));
        var shown = Show();
        Assert.Equal("sukesuke_btn_normal sukesuke_msg_normal", shown["sukesuke_btn"] + " " + shown["sukesuke"]);
        Assert.Contains("[sound] suke_sound", Play("tap sukesuke_btn"));

        // The left game's button no longer hears the video.
        Play("wait 5.1", "tap home", "wait 0.8");
        StartGame();
        // Exhausting the new game's peeks and watching the video must reset that game's button.
        Play("tap sukesuke_btn", "wait 5.1", "tap sukesuke_btn", "wait 5.1", "tap sukesuke_btn");
        Assert.Equal("sukesuke_btn_normal", Show()["sukesuke_btn"]);
    }

    [Fact]
    public void OfflineTheRewardAlertHoldsTheGameUntilYes()
    {
        // The base constructor clears ADS_OFFLINE again for the next test.
        Environment.SetEnvironmentVariable("ADS_OFFLINE", "1");
        StartGame();
        Play("tap sukesuke_btn", "wait 5.1", "tap sukesuke_btn", "wait 5.1");
        Assert.DoesNotContain("[ad]", Play("tap sukesuke_btn"));
        var time = Timer();
        Play("wait 1");
        Assert.Contains("reward_alart", Show().Keys);
        Assert.Equal(time, Timer());

        Play("tap reward_yes", "wait 1");
        Assert.DoesNotContain("reward_alart", Show().Keys);
        Assert.NotEqual(time, Timer());
    }

    [Fact]
    public void LeavingAGameKeepsNoRemovedPairsNorPeeks()
    {
        // Three taken pairs and a peek are left behind; the new game still needs all ten pairs,
        // and only the tenth ends it.
        StartGame();
        foreach (var pair in Pairs().Take(3)) Take(pair);
        Play("tap sukesuke_btn", "wait 5.1");
        Assert.Contains("scene title", Play("tap home", "wait 0.8"));
        Assert.DoesNotContain("reset_confirm", Show().Keys);

        StartGame();
        var pairs = Pairs();
        foreach (var pair in pairs.Take(9)) Assert.DoesNotContain("scene", Take(pair));
        Assert.Contains("scene gameover", Take(pairs[9]));
    }
}
