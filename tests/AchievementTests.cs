using System.Linq;
using UnityEngine;
using Xunit;

public class AchievementTests
{
    /// <summary>
    /// A renderer with no sprite gives "none", so locked medals compare as plain strings.
    /// </summary>
    static string Sprite(string name) { SpriteRenderer r = GameHost.Find(name).GetComponent<SpriteRenderer>(); return r.sprite ? r.sprite.name : "none"; }

    /// <summary>A menu whose badge has come (tutorialGiveLife 0) and has opened the panel.</summary>
    static GameHost OpenPanel(params (string, int)[] prefs)
    {
        GameHost host = Play.Start(Play.Launched(prefs));
        host.Run("tap playBtn");
        host.Wait(1);
        host.Run("tap achievementClassicSprite");
        host.Wait(0.5f);
        return host;
    }

    /// <summary>A launched game started with the extra prefs given as "key value key value ...".</summary>
    static GameHost Launched(string prefs)
    {
        // Words are read in pairs; an odd last word is dropped by the halving, and a value that is
        // not a number makes int.Parse throw. "timeHighScore 150" gives one pair.
        string[] words = prefs.Split(' ');
        return Play.Start(Play.Launched(Enumerable.Range(0, words.Length / 2)
            .Select(i => (words[2 * i], int.Parse(words[2 * i + 1]))).ToArray()));
    }

    [Theory]
    [InlineData("TIME EXPERT", "You have achieved 150 seconds or more in Classic Mode!", "timeHighScore 150")]
    [InlineData("THE PRODIGY", "You have achieved a total score of 100,000 or more in Classic Mode!", "highScore 100000")]
    [InlineData("ALL OUT", "You have upgraded all Power-ups to their maximum levels!",
        "powerUpDoubleScoreLvl 5 powerUpSpeedBoostLvl 5 powerUpMagnetLvl 5 powerUpScoreMultiplierLvl 5")]
    public void ANewAchievementPopsUpSharesAndShowsOnlyOnce(string title, string text, string prefs)
    {
        GameHost host = Launched(prefs);
        Assert.True(Play.Drawn(title) && Play.Drawn(text));
        host.Wait(0.5f);
        // These achievements play only the plain effect; the orange and purple ones must stay
        // absent.
        Assert.Single(Engine.FindLive("effect"));
        Assert.Equal("effectSFX", GameHost.Find("showUnlockedAchievementObj").GetComponent<AudioSource>().played.Single().name);
        Assert.Empty(Engine.FindLive("orangeEffect").Concat(Engine.FindLive("purpleEffect")));
        host.Run("tap shareFBBtn");
        Assert.Single(Engine.urls);
        Assert.StartsWith("https://mobile.facebook.com/dialog/feed?", Engine.urls[0]);
        // The share link encodes spaces as %20, so TIME EXPERT is matched as TIME%20EXPERT.
        Assert.Contains("name=SWAP%20ACHIEVEMENT%20(" + title.Replace(" ", "%20") + ")", Engine.urls[0]);

        host.Run("tap unlockedAchievementBG");
        host.Wait(0.2f);
        Assert.Equal("MenuScene", Engine.sceneName);
        Assert.False(Play.Drawn(title));
        Assert.True(Play.Drawn("HIGHSCORE"));
    }

    [Theory]
    [InlineData("MASTER OF TIME", "orangeEffect", "timeHighScore 520 achievementTime 2 showUnlockedAchievementTime 2")]
    [InlineData("GRANDMASTER", "purpleEffect", "champion 1")]
    public void ATopAchievementPopsUpWithItsOwnEffect(string title, string shown, string prefs)
    {
        GameHost host = Launched(prefs);
        host.Wait(0.2f);
        Assert.True(Play.Drawn(title));
        // Where keeps the order of the candidate list, so "effect" always comes first in the
        // expected array.
        Assert.Equal(new[] { "effect", shown }, new[] { "effect", "orangeEffect", "purpleEffect" }.Where(e => Engine.FindLive(e).Any()));
    }

    [Fact]
    public void TheBadgeOpensThePanelWhereASwipeCentresAnotherMedalToShareAndCloseHidesIt()
    {
        GameHost host = OpenPanel(("achievementTime", 1), ("achievementHighScore", 1));
        // These prefs unlock only medals 1 and 5; every other medal has no sprite.
        Assert.Equal(new[] { "medal01Unlocked", "none", "none", "none", "medal05Unlocked", "none", "none", "none", "none" },
            Enumerable.Range(1, 9).Select(i => Sprite("medal0" + i)));
        Assert.True(Play.Drawn("TIME EXPERT"));
        // Taps on the panel itself must not share, change a medal or save SavedAchievement.
        host.Run("tap viewAchievementBGCollider");
        host.Run("tap viewAchievementBGCollider");
        Assert.Empty(Engine.urls);
        Assert.Equal("none", Sprite("medal02"));
        Assert.False(PlayerPrefs.HasKey("SavedAchievement"));

        // A -200 swipe moves on one medal, and the centred medal is scaled to 1.8.
        host.Run("swipe viewAchievementBGCollider -200");
        host.Wait(0.5f);
        Assert.Equal(1.8f, GameHost.Find("medal02").transform.localScale.x);
        Assert.True(Play.Drawn("TIME GENIUS") && Play.Drawn("Survive 300 seconds or more in Classic Mode to unlock this achievement!"));
        // A locked medal shares nothing.
        host.Run("tap viewShareFBBtn");
        Assert.Empty(Engine.urls);

        // -200 then -600 is four medals on, from medal 1 to medal 5, which is unlocked and so
        // shares.
        host.Run("swipe viewAchievementBGCollider -600");
        host.Wait(0.5f);
        Assert.True(Play.Drawn("THE PRODIGY"));
        host.Run("tap viewShareFBBtn");
        Assert.Contains("(THE%20PRODIGY)", Assert.Single(Engine.urls));

        host.Run("tap viewCloseBtn");
        Assert.Empty(Engine.FindLive("viewAchievementBG"));
        Assert.Empty(Engine.FindLive("squibbitPopUp"));
        host.Run("tap achievementClassicSprite");
        host.Wait(0.5f);
        Assert.True(Play.Drawn("TIME EXPERT"));
        Assert.Single(Engine.FindLive("squibbitPopUp"));
    }

    [Fact]
    public void ASwipeStopsAtTheFirstAndTheLastMedal()
    {
        GameHost host = OpenPanel();
        host.Run("swipe viewAchievementBGCollider 400");
        host.Wait(1);
        // A swipe past the first medal stops with the collider at x 0.
        Assert.Equal(0, GameHost.Find("viewAchievementBGCollider").transform.position.x);
        Assert.True(Play.Drawn("TIME EXPERT"));
        // Two -1200 swipes overshoot the end, and the collider stops at x -20 on the ninth medal.
        host.Run("swipe viewAchievementBGCollider -1200");
        host.Run("swipe viewAchievementBGCollider -1200");
        host.Wait(1.5f);
        Assert.Equal(-20, GameHost.Find("viewAchievementBGCollider").transform.position.x);
        Assert.True(Play.Drawn("GRANDMASTER"));
    }

    [Fact]
    public void TheSquibbitSinksOnATapAndComesBackOnASideMovingTheShareLabel()
    {
        GameHost host = OpenPanel(("achievementTime", 1));
        host.Wait(3);
        float side = GameHost.Find("squibbitPopUp").transform.position.x;
        float ShareX() { return Engine.labelRects[Engine.labels.IndexOf("Share this milestone with your friends!")].x; }
        // The share label is at x 350 while the squibbit is on the left and at x 5 while it is on
        // the right.
        Assert.Equal(side < 0 ? 350 : 5, ShareX());

        host.Run("tap squibbitPopUp");
        host.Wait(1.6f);
        Assert.True(GameHost.Find("squibbitPopUp").transform.position.y < -5.5f);
        // While the squibbit is sunk, the label takes x 55.
        Assert.Equal(55, ShareX());
        // It may come back on either side, so the label is checked against its new x.
        host.Wait(8);
        Transform squibbit = GameHost.Find("squibbitPopUp").transform;
        Assert.Equal(-4.06f, squibbit.position.y);
        Assert.Equal(squibbit.position.x < 0 ? 350 : 5, ShareX());
    }
}
