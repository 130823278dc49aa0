/*
 * Tests that start the game through a GameHost and check what a launch produces: the splash movie
 * and menu scene in the start output, the prefs a first launch seeds, how later launches adjust
 * the advert prefs, and the high score the menu draws. Results are read from the start output,
 * from the text a "prefs" command returns, and through Play.Pref and PlayerPrefs.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
    [Fact]
    public void FirstLaunchPlaysTheMovieSeedsThePrefsAndDrawsTheMenu()
    {
        GameHost host = Play.Host();
        string output = host.Start();
        // The movie line must come directly before the scene line, so the splash plays before the
        // menu loads.
        Assert.Contains("movie: SplashScreen.mp4\nscene: MenuScene\n", output);
        Assert.Equal("sfx 1\nmusic 1\ntutorial 1\ngameMode 1\nstarCash 50000\ngem 50\n",
            host.Run("prefs sfx music tutorial gameMode starCash gem"));
        Assert.Contains("label: HIGHSCORE  @55,760\nlabel: 0  @50,820\n", output);
    }

    [Fact]
    public void PrefsPersistAndTheNextLaunchResetsTheAdvertCounter()
    {
        GameHost first = Play.Host();
        first.Start();
        Assert.Equal(4, Play.Pref("showAdvertCounter"));

        // The second host reuses the first host's prefs file, so the first launch's counter of 4
        // is raised to 5.
        new GameHost(first.PrefsFile, 1).Start();
        Assert.Equal(5, Play.Pref("showAdvertCounter"));
        Assert.Equal(1, Play.Pref("tutorial"));
    }

    [Fact]
    public void ALaterLaunchRaisesALowAdvertCounterAndClearsTheAdvertFlags()
    {
        // A counter of 2 is below 5, so it is raised to 5.
        Play.Start(Play.Launched(("showAdvertCounter", 2), ("showFullAdvertCounter", 3), ("showFullAdvert", 1),
            ("hasShownFullAdvert", 1), ("hasFullAdvert", 0)));
        Assert.Equal(5, Play.Pref("showAdvertCounter"));
        Assert.Equal(0, Play.Pref("showFullAdvertCounter"));
        Assert.Equal(0, Play.Pref("showFullAdvert"));
        Assert.Equal(0, Play.Pref("hasShownFullAdvert"));
        Assert.Equal(1, Play.Pref("hasFullAdvert"));
    }

    [Fact]
    public void WithoutTheAdvertCounterTheSplashWritesNone()
    {
        Play.Start(Play.Launched());
        // The second argument names the key in the failure message.
        foreach (string key in new[] { "showAdvertCounter", "showFullAdvertCounter", "showFullAdvert", "hasShownFullAdvert", "hasFullAdvert" })
            Assert.False(PlayerPrefs.HasKey(key), key);
    }

    [Fact]
    public void TheMenuDrawsTheClassicHighScore()
    {
        Play.Start(Play.Launched(("highScore", 4200)));
        Assert.True(Play.Drawn("HIGHSCORE"));
        Assert.True(Play.Drawn("4200"));
    }
}
