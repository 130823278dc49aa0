using System.Linq;
using UnityEngine;
using Xunit;

// GameScene01 loaded directly in a normal run. A power-up group falls as pairs of stars in both lanes, then a file
// down the middle, then pairs again, so it is caught by merging after the first pairs and splitting after the file.
// The seeds pick runs where the group comes first: at 5.2 s, or at 11.6 s after a start boost.
public class BoostTests
{
    static GameHost Game(int seed, params (string key, int value)[] more)
    {
        GameHost host = Play.Host(Play.Launched(more));
        Random.InitState(seed);
        host.Load("GameScene01");
        return host;
    }

    static Vector3 At(string name) { return GameHost.Find(name).transform.position; }
    static int Score() { return int.Parse(Engine.labels[0]); }
    static bool RoundOver() { return GameHost.Find("gameOverScreenBGSprite").GetComponent<SpriteRenderer>().color.a > 0; }
    static void Until(GameHost host, float time) { host.Wait(time - Time.time); }

    /// <summary>How far the next live object of that name above y 2 drops in one frame.</summary>
    static float Fall(GameHost host, string name)
    {
        while (!Engine.FindLive(name).Any(o => o.transform.position.y > 2)) host.Frames(1);
        Transform t = Engine.FindLive(name).First(o => o.transform.position.y > 2).transform;
        float y = t.position.y;
        host.Frames(1);
        return y - t.position.y;
    }

    /// <summary>Catches a 24-star group spawned at 5.2 s: merge for the middle file, then split with Player01 to the left.</summary>
    static void Catch24(GameHost host)
    {
        Until(host, 7.8f);
        host.Run("tap mergedCollider");
        Until(host, 9.15f);
        host.Run("tap mergeToSwapRayCastObj");
    }

    [Fact]
    public void TheX2GroupCaughtWholeDoublesEachStarForFiveSecondsWithItsIcon()
    {
        GameHost host = Game(13);
        Catch24(host);
        Until(host, 10.6f);
        Assert.Equal(24, Score());
        Assert.Equal(new Vector3(-3.2f, 5, -5), At("x2BuffIcon"));
        Until(host, 11.3f);
        host.Run("tap swapRayCastObjLeft");
        Until(host, 12.45f);
        Assert.Equal(30, Score());

        Until(host, 15.2f);
        Assert.Equal(36, Score());
        Until(host, 16);
        Assert.Equal(37, Score());
        Assert.Equal(50, At("x2BuffIcon").z);
    }

    [Fact]
    public void ARunThatEndsUnderX2LeavesTheReplayWithThePlainStarEffect()
    {
        GameHost host = Game(13);
        Catch24(host);
        Until(host, 10.6f);
        for (int i = 0; i < 600 && !RoundOver(); i++) host.Frames(1);
        Assert.Equal(-5, At("x2BuffIcon").z);
        GameTests.ToButtons(host);
        host.Run("tap gameOverMenuReplayBtn");
        host.Wait(1.1f);
        Assert.Equal(50, At("x2BuffIcon").z);
        string[] effects = { "blueStarParticleEffect", "yellowStarParticleEffect", "x2BlueStarParticleEffect", "x2YellowStarParticleEffect" };
        for (int i = 0; i < 1200 && !effects.Any(e => Engine.FindLive(e).Any()); i++) host.Frames(1);
        Assert.Contains(effects, e => Engine.FindLive(e).Any());
        Assert.Empty(Engine.FindLive("x2BlueStarParticleEffect").Concat(Engine.FindLive("x2YellowStarParticleEffect")));
    }

    [Fact]
    public void TheMagnetGroupPullsStarsOfEitherLaneToTheirPlayerForEightSeconds()
    {
        GameHost host = Game(38);
        Catch24(host);
        Until(host, 10.6f);
        Assert.Equal(new Vector3(-3.2f, 5, -5), At("magnetBuffIcon"));
        // Both yellow stars fall in Player01's lane and the blue one in Player02's: no swap, no death.
        Until(host, 14.7f);
        Assert.Equal(27, Score());
        Assert.False(RoundOver());

        Until(host, 18.3f);
        Assert.True(GameHost.Find("magnetBuffIcon").activeSelf);
        Until(host, 18.7f);
        Assert.Empty(Engine.FindLive("magnetBuffIcon"));
        Until(host, 22.7f);
        Assert.False(GameControllerScript.gamePowerUpMagnet);
        Assert.Equal(50, At("magnetBuffIcon").z);
    }

    [Fact]
    public void ASpeedBoostFromAStartBoosterThenFromThe42StarGroupRunsTheBonusRoundAndPaysIt()
    {
        // The rocket boost runs the clock 20 times as fast, so the speed group (after 50 s) can come at once.
        GameHost host = Game(79, ("selectedRocketBoost", 1), ("powerUpScoreMultiplierLvl", 2));
        host.Wait(1);
        host.Run("tap startBoosterSpriteObj");
        Assert.Equal(49, Play.Pref("gem"));
        Assert.Equal(new Vector3(-3.2f, 5, -5), At("speedBoostBuffIcon"));
        Assert.True(Play.Drawn("SWAPS: 0"));

        for (int i = 0; i < 100; i++) host.Run("tap swapRayCastObjLeft");
        Assert.True(Play.Drawn("SWAPS: 100"));
        GameObject[] words = { GameHost.Find("bonusGoodSprite"), GameHost.Find("bonusGreatSprite"), GameHost.Find("bonusAwesomeSprite"), GameHost.Find("bonusPerfectSprite") };
        Assert.Equal(1, Play.Pref("bonusTap120"));
        // Stars fall five times as fast and score at mid-screen, caught or not.
        Assert.InRange(Fall(host, "obstacle01"), 0.6f, 0.75f);
        Assert.Equal(40, Score());

        Until(host, 9.2f);
        Assert.Empty(Engine.FindLive("speedBoostBuffIcon"));
        Until(host, 11.2f);
        Assert.False(GameControllerScript.gamePowerUpSpeedUp);
        int score = Score();
        while (!Play.Drawn("+100 x 2")) host.Frames(1);
        Assert.Equal(score + 200, Score());

        // The speed group, at normal speed: its 42 stars caught, it starts the boost again, and the meteorite
        // coming down Player02's lane goes.
        Assert.InRange(Fall(host, "powerUp02"), 0.1f, 0.15f);
        Until(host, 13.3f);
        host.Run("tap mergedCollider");
        Until(host, 14.48f);
        host.Run("tap mergeToSwapRayCastObj");
        Assert.Equal(2, At("blockage").x);
        Until(host, 15.5f);
        Assert.True(GameControllerScript.gamePowerUpSpeedUp);
        Assert.Empty(Engine.FindLive("blockage"));
        Assert.True(Play.Drawn("SWAPS: 0"));
        Assert.Equal(1, GameHost.Find("bonusSprite").GetComponent<SpriteRenderer>().color.a);
        Assert.Equal(-5, At("handSprite").z);
        // Each word went back as it was.
        Assert.All(words, w => Assert.Equal((false, 1f), (w.activeSelf, w.transform.localScale.x)));

        Until(host, 26.5f);
        Assert.False(GameControllerScript.gamePowerUpSpeedUp);
        Assert.True(Play.Drawn("+0 x 2"));
        Assert.False(RoundOver());
    }

    [Fact]
    public void StartBoostersArePaidInGemsDuringTheCountdownAndRefusedWithTooFew()
    {
        GameHost host = Game(1, ("gem", 2));
        host.Wait(0.5f);
        host.Run("tap extraLifeSpriteObj");
        host.Run("tap startBoosterx2SpriteObj");
        host.Run("tap randomBoosterSpriteObj");
        Assert.Equal(2, Play.Pref("gem"));
        Assert.Equal(new[] { "errorSFX", "errorSFX", "errorSFX" }, GameHost.Find("GameController").GetComponent<AudioSource>().played.Select(c => c.name));
        host.Run("tap startBoosterSpriteObj");
        Assert.Equal(1, Play.Pref("gem"));
        Assert.True(GameControllerScript.gamePowerUpSpeedUp);
        Assert.Equal(50, At("randomBoosterSpriteObj").z);

        host = Game(1);
        host.Wait(0.5f);
        host.Run("tap startBoosterx2SpriteObj");
        Assert.Equal(47, Play.Pref("gem"));
        Assert.Equal(new Vector3(-3.2f, 5, -5), At("x2BuffIcon"));
        Assert.Equal(new Vector3(-3.2f, 4.3f, -5), At("speedBoostBuffIcon"));

        // With this seed the random booster gives a life: its icon shows once the booster's effect has gone.
        host = Game(14);
        host.Wait(0.5f);
        host.Run("tap randomBoosterSpriteObj");
        Assert.Equal(47, Play.Pref("gem"));
        Assert.False(GameControllerScript.gamePowerUpSpeedUp);
        host.Wait(2.1f);
        Assert.Equal(-5, At("gamePowerUpLifeBuffIcon").z);
    }
}
