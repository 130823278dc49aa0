/*
 * Drives GameScene01 through a GameHost loaded straight from launched-game prefs, moving simulated
 * time forward with Wait and sending taps, keys and swipes with Run. Each test then checks
 * positions, sprite names, drawn labels and PlayerPrefs. The small helpers read scene state
 * through GameHost.Find and Engine.FindLive. LaserRound, ToButtons and Spawned script whole rounds
 * that several tests share, so their timings depend on the fixed seed described below. Test
 * parallelization is turned off in Play.cs, so static values such as Time.timeScale,
 * GameControllerScript.gameTime and Engine.labels are read straight after the step under test.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

// GameScene01 loaded directly, in a normal run (tutorial 0, game mode 1 unless given), with seed 1: the first
// spawn is a blue star in Player02's lane at 5.2 s, and the round ends at 7.3 s if nobody taps.
public class GameTests
{
    /// <summary>
    /// Extra keys are appended after the defaults from Play.Launched, and tests such as the
    /// gameMode 2 ones rely on an appended key taking effect over its default. Load skips Start, so
    /// no splash or menu runs before the round.
    /// </summary>
    static GameHost Game(params (string key, int value)[] more)
    {
        GameHost host = Play.Host(Play.Launched(more));
        host.Load("GameScene01");
        return host;
    }

    /// <summary>
    /// True when at least one live object with this name exists. It is used both for falling things
    /// and for buttons that appear late.
    /// </summary>
    static bool Live(string name) { return Engine.FindLive(name).Count > 0; }
    static Vector3 At(string name) { return GameHost.Find(name).transform.position; }
    static SpriteRenderer Backdrop() { return GameHost.Find("gameOverScreenBGSprite").GetComponent<SpriteRenderer>(); }
    /// <summary>
    /// A round counts as over only once the backdrop's alpha reaches 1; any lower alpha counts as
    /// still playing.
    /// </summary>
    static bool RoundOver() { return Backdrop().color.a >= 1; }

    /// <summary>Swaps to catch the first blue star and the pair after it, then swaps through the middle as a laser passes: 3 stars in 10 s, no gift.</summary>
    static void LaserRound(GameHost host)
    {
        // The waits add up to 13 s (5.5 + 4.5 + 3), which is past the 10 s round in the summary,
        // so callers can read the game-over labels as soon as this returns.
        host.Wait(5.5f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(4.5f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(3);
    }

    /// <summary>Plays on untouched until the game-over buttons come, putting the gift card away if there is one.</summary>
    internal static void ToButtons(GameHost host)
    {
        // The loop is capped at 60 steps of 0.5 s, which is 30 s of play. It stops early once the
        // home button is live. If the button never comes, the loop just ends and the caller's next
        // assert fails instead.
        for (int i = 0; i < 60 && !Live("gameOverMenuHomeBtn"); i++)
        {
            host.Wait(0.5f);
            // The home button stays hidden while the gift card is up (see the gift-card test), so
            // each turn with the card in front (z below 0) taps it. The first tap flips the card
            // and a later tap puts it away.
            if (At("randomGift").z < 0) host.Run("tap randomGiftBG");
        }
    }

    /// <summary>Runs the round to its end, noting which falling things were seen.</summary>
    static HashSet<string> Spawned(GameHost host)
    {
        // A name counts as seen if any object with it was live at one of the samples. Something
        // that appears and leaves between two 0.25 s samples can be missed.
        string[] names = { "obstacle01", "obstacle02", "obstacle01Orb", "obstacle02Orb", "blockage", "blockageLaser",
            "blockageLaser02", "blockage02", "blockage02ToLeft", "blockage02ToRight", "powerUp01", "powerUp02", "powerUp03" };
        var seen = new HashSet<string>();
        // The loop runs at most 120 steps of 0.25 s, which is 30 s, and stops at the first sample
        // where RoundOver holds, so the set covers the whole round.
        for (int i = 0; i < 120 && !RoundOver(); i++)
        {
            host.Wait(0.25f);
            seen.UnionWith(names.Where(Live));
        }
        return seen;
    }

    [Fact]
    public void TheCountdownRunsThenStarsFallAndTheHudDrawsScoreAndTimer()
    {
        GameHost host = Game();
        Assert.True(Play.Drawn("0") && Play.Drawn(": 0"));
        host.Wait(3.9f);
        Assert.False(Live("obstacle01") || Live("obstacle02"));
        Assert.True(Play.Drawn(": 4"));
        host.Wait(1.5f);
        // By 5.4 s (3.9 + 1.5) the star spawned at 5.2 s is live. The score still reads 0 because
        // nothing has been caught.
        Assert.True(Live("obstacle01"));
        Assert.True(Play.Drawn("0") && Play.Drawn(": 5"));
    }

    [Fact]
    public void SwapMergeAndSplitMoveThePlayers()
    {
        GameHost host = Game();
        host.Wait(1);
        // The swap at 1 s exchanges sides, moving Player01 to x = 2 and Player02 to x = -2. Half a
        // second is enough for the move to finish.
        host.Run("tap swapRayCastObjLeft");
        host.Wait(0.5f);
        Assert.Equal((2f, -2f), (At("Player01").x, At("Player02").x));

        // Merging brings both players to x = 0 and brings mergedTexture forward to z = -3.
        host.Run("tap mergedCollider");
        host.Wait(0.3f);
        Assert.Equal((0f, 0f), (At("Player01").x, At("Player02").x));
        Assert.Equal(-3, At("mergedTexture").z);

        // Player01 wears the paw (selectCharacter 0), so it goes to the side tapped.
        host.Run("tap mergeToSwapRayCastObj");
        host.Wait(0.5f);
        Assert.Equal((-2f, 2f), (At("Player01").x, At("Player02").x));
        // Splitting sends mergedTexture back to z = 10, the opposite of the merge's -3.
        Assert.Equal(10, At("mergedTexture").z);
    }

    [Fact]
    public void CaughtStarsScoreAndALaserEndsTheRoundWithTheTableAndTheRecords()
    {
        GameHost host = Game();
        host.Wait(5.5f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(2.5f);
        // The star was caught by 8 s (5.5 + 2.5), so the score label reads 1.
        Assert.True(Play.Drawn("1"));
        host.Wait(2);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(3);

        Assert.Equal("gameOverByLaserSprite", Backdrop().sprite.name);
        Assert.True(Live("gameOverMenuHomeBtn") && Live("gameOverMenuReplayBtn") && Live("gameOverMenuShopBtn") && Live("gameOverMenuShareFBBtn"));
        // score, time (the new record's), time record, score record, final score (3 x 10), its record
        Assert.Equal(new[] { "3", "10", "10", "3", "30", "30" }, Engine.labels);
        // With the launch prefs, highScore and timeHighScore take this round's 30 and 10, and
        // cashHighScore takes its 3 stars. starCash grows from 50000 by 3, and the obstacle unlock
        // count grows from 0 by 3.
        Assert.Equal(new[] { 30, 10, 3, 50003, 3, 0 }, new[] { "highScore", "timeHighScore", "cashHighScore", "starCash",
            "unlockAllObstaclesCount", "unlockAllStarsCount" }.Select(Play.Pref));
    }

    [Fact]
    public void ARoundBelowTheRecordKeepsItAndShowsItsOwnTimeAndTheStarCountStopsAt10000()
    {
        // This round's 30, 10 and 3 are below 1000, 99 and 77, so the records and their labels
        // keep the old values. The unlock count would reach 10002 (9999 + 3) but is held at 10000.
        GameHost host = Game(("highScore", 1000), ("timeHighScore", 99), ("cashHighScore", 77), ("unlockAllObstaclesCount", 9999));
        LaserRound(host);
        Assert.Equal(new[] { "3", "10", "99", "77", "30", "1000" }, Engine.labels);
        Assert.Equal(new[] { 1000, 99, 77, 10000 }, new[] { "highScore", "timeHighScore", "cashHighScore", "unlockAllObstaclesCount" }.Select(Play.Pref));
    }

    [Fact]
    public void AStarOfTheOtherColourAMissedStarAndAMeteoriteEachEndTheRound()
    {
        GameHost host = Game();
        // With no tap, the first blue star reaches Player02, which the game counts as the other
        // colour, and Player02Sprite moves to z = -8.
        host.Wait(9);
        Assert.True(RoundOver());
        Assert.Equal("gameOverByWrongColorSprite", Backdrop().sprite.name);
        Assert.Equal(-8, At("Player02Sprite").z);

        host = Game();
        host.Wait(1);
        // Merged at 1 s, the players let the star pass uncaught, so the round ends as a missed
        // star.
        host.Run("tap mergedCollider");
        host.Wait(9);
        Assert.True(RoundOver());
        Assert.Equal("gameOverByMissingStarSprite", Backdrop().sprite.name);

        // In gameMode 2 only obstacles fall (see the mode 2 test), and with no tap one of them
        // ends the round.
        host = Game(("gameMode", 2));
        host.Wait(9);
        Assert.True(RoundOver());
        Assert.Equal("gameOverByMeteoriteSprite", Backdrop().sprite.name);
    }

    [Fact]
    public void WithASecondLifeTheFirstDeathRevivesAndPlayGoesOn()
    {
        GameHost host = Game();
        host.Wait(0.5f);
        // Buying the second life at 0.5 s costs 5 gems (50 to 45). By 4.5 s the game is in slow
        // motion, with motion blur on and timeScale at 0.5.
        host.Run("tap extraLifeSpriteObj");
        Assert.Equal(45, Play.Pref("gem"));
        host.Wait(4);
        Assert.True(Camera.main.GetComponent<MotionBlur>().enabled);
        Assert.Equal(0.5f, Time.timeScale);

        // The swap ends the slow motion within 2 s: blur off, timeScale back to 1, the score at 2,
        // and the round still going. A further 10 s with no input ends it.
        host.Run("tap swapRayCastObjLeft");
        host.Wait(2);
        Assert.False(Camera.main.GetComponent<MotionBlur>().enabled);
        Assert.Equal(1, Time.timeScale);
        Assert.True(Play.Drawn("2"));
        Assert.False(RoundOver());

        host.Wait(10);
        Assert.True(RoundOver());
    }

    [Fact]
    public void TheGiftCardFlipsShowsItsCrystalsAndGoesThenTheButtonsCome()
    {
        GameHost host = Game();
        host.Wait(10);
        // At 10 s the card sits at z = -9.5 over darkBG. gem is already 54, 4 above the launch
        // value of 50, which matches the crystalx4 face the flip reveals.
        Assert.Equal(-9.5f, At("randomGift").z);
        Assert.True(Live("darkBG"));
        Assert.Equal(54, Play.Pref("gem"));
        Assert.False(Live("crystalx4"));

        host.Run("tap randomGiftBG");
        Assert.Equal(new[] { "crystalx4" }, new[] { "crystalx1", "crystalx2", "crystalx3", "crystalx4", "crystalx5" }.Where(Live));
        Assert.False(Live("gameOverMenuHomeBtn"));

        // The second tap puts the card away. Within 0.1 s darkBG is gone and the game-over buttons
        // are live.
        host.Run("tap randomGiftBG");
        host.Wait(0.1f);
        Assert.False(Live("darkBG"));
        Assert.True(Live("gameOverMenuHomeBtn"));
        Assert.True(Play.Drawn("7"));
    }

    [Fact]
    public void PauseResumesAfterACountdownAndReplayOrHomeBankTheScore()
    {
        GameHost host = Game(("music", 0));
        AudioSource music = GameHost.Find("music").GetComponent<AudioSource>();
        // Launching with music 0 starts the music source at volume 0.
        Assert.Equal(0, music.volume);
        host.Wait(5.5f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(2.5f);
        // The pause comes at 8 s, after the first star was caught. timeScale drops to 0, and
        // gameTime stays fixed through a 1 s Wait.
        host.Run("tap pauseBtn");
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(-7, At("pauseMenu").z);
        float gameTime = GameControllerScript.gameTime;
        host.Wait(1);
        Assert.Equal(gameTime, GameControllerScript.gameTime);

        // Each button flips its key: music goes from 0 to 1, which brings the volume to 0.5, and
        // sfx goes from 1 to 0. The sprites follow the new values.
        host.Run("tap pauseMenuMusicBtn");
        host.Run("tap pauseMenuSFXBtn");
        Assert.Equal((1, 0), (Play.Pref("music"), Play.Pref("sfx")));
        Assert.Equal(0.5f, music.volume);
        Assert.Equal("musicOnSprite", GameHost.Find("pauseMenuMusicBtn").GetComponent<SpriteRenderer>().sprite.name);
        Assert.Equal("sfxOffSprite", GameHost.Find("pauseMenuSFXBtn").GetComponent<SpriteRenderer>().sprite.name);

        host.Run("tap pauseMenuPlayBtn");
        // Resuming draws a 3, 2, 1 countdown about a second apart. timeScale returns to 1 only
        // after it ends.
        Assert.True(Play.Drawn("GAME RESUMES IN:") && Play.Drawn("3"));
        host.Wait(1.1f);
        Assert.True(Play.Drawn("2"));
        host.Wait(1);
        Assert.True(Play.Drawn("1"));
        host.Wait(1);
        Assert.Equal(1, Time.timeScale);
        Assert.True(GameControllerScript.gameTime > gameTime);
        // Engine.labels[0] is read as the score label.
        int score = int.Parse(Engine.labels[0]);
        Assert.True(score > 0);

        // Escape pauses the game just like the pause button. Replay then reloads the scene and
        // adds the score to starCash, giving 50000 + score.
        host.Run("key escape");
        Assert.Equal(0, Time.timeScale);
        host.Run("tap pauseMenuReplayBtn");
        host.Wait(1.1f);
        Assert.Equal("GameScene01", Engine.sceneName);
        Assert.Equal(50000 + score, Play.Pref("starCash"));

        // The reloaded round is only 2 s in, before the first spawn, so leaving for home adds
        // nothing and starCash stays at 50000 + score.
        host.Wait(2);
        host.Run("tap pauseBtn");
        host.Run("tap pauseMenuHomeBtn");
        host.Wait(1.1f);
        Assert.Equal("MenuScene", Engine.sceneName);
        Assert.Equal(50000 + score, Play.Pref("starCash"));
    }

    [Fact]
    public void TheGameOverButtonsShareAndLeaveForShopReplayHomeAndTheAdvert()
    {
        GameHost host = Game(("showFullAdvertCounter", 2), ("hasFullAdvert", 1));
        LaserRound(host);
        // showFullAdvertCounter goes from 2 to 3 at this game over. earnCrystalBtn still does not
        // show on this screen.
        Assert.False(Live("earnCrystalBtn"));
        Assert.Equal(3, Play.Pref("showFullAdvertCounter"));
        host.Run("tap gameOverMenuShareFBBtn");
        // The share link carries the final score 30, the time 10 and the mode name, URL-encoded.
        Assert.StartsWith("https://mobile.facebook.com/dialog/feed?", Engine.urls.Last());
        Assert.Contains("score%20of%2030%20within%2010%20seconds%20in%20Classic%20Mode", Engine.urls.Last());
        host.Run("tap gameOverMenuShopBtn");
        host.Wait(1.1f);
        Assert.Equal("ShopScene", Engine.sceneName);

        // Three game overs counted: the next screens offer the advert.
        host.Load("GameScene01");
        ToButtons(host);
        Assert.True(Live("earnCrystalBtn"));
        Assert.True(Play.Drawn("Get FREE Crystals Here!"));
        host.Run("tap gameOverMenuReplayBtn");
        Assert.Equal("GameScene01", Engine.sceneName);

        ToButtons(host);
        host.Run("tap gameOverMenuHomeBtn");
        host.Wait(1.1f);
        Assert.Equal("MenuScene", Engine.sceneName);

        host.Load("GameScene01");
        ToButtons(host);
        // The tap changes scene at once, with no fade wait, and resets showAdvertCounter to 0
        // while setting showFullAdvert to 1.
        host.Run("tap earnCrystalBtn");
        Assert.Equal("UnityAdsExample", Engine.sceneName);
        Assert.Equal((0, 1), (Play.Pref("showAdvertCounter"), Play.Pref("showFullAdvert")));
    }

    [Fact]
    public void GameMode2SpawnsOnlyObstaclesScoresByDriftingAndKeepsItsOwnRecords()
    {
        GameHost host = Game(("gameMode", 2), ("unlockAllStarsCount", 995));
        host.Wait(5.5f);
        // The players merge at 5.5 s and stay merged. This mode still scores without any star
        // being caught.
        host.Run("tap mergedCollider");
        HashSet<string> seen = Spawned(host);
        Assert.Contains("blockage", seen);
        Assert.DoesNotContain(seen, name => name.StartsWith("obstacle") || name.StartsWith("powerUp"));
        host.Wait(2);
        // The labels show score 7 and time 19, their records 19 and 7, and the final 133 (7 × 19)
        // with its record, just as the classic final was 30 = 3 × 10.
        Assert.Equal(new[] { "7", "19", "19", "7", "133", "133" }, Engine.labels);
        // Records go to the AllObs keys, and the classic highScore stays 0. unlockAllStarsCount
        // would be 1002 (995 + 7) but is held at 1000.
        Assert.Equal(new[] { 133, 19, 7, 0, 1000, 0 }, new[] { "highScoreAllObs", "timeHighScoreAllObs", "cashHighScoreAllObs",
            "highScore", "unlockAllStarsCount", "unlockAllObstaclesCount" }.Select(Play.Pref));
    }

    [Fact]
    public void GameMode3SpawnsStarsAndOrbsOnlyAndKeepsItsOwnRecords()
    {
        GameHost host = Game(("gameMode", 3));
        HashSet<string> seen = Spawned(host);
        Assert.Contains("obstacle02Orb", seen);
        Assert.DoesNotContain(seen, name => name.StartsWith("blockage") || name.StartsWith("powerUp"));
        // With no taps, the records go to the AllStars keys: 18 = 2 × 9. The classic highScore
        // stays 0.
        Assert.Equal(new[] { 18, 9, 2, 0 }, new[] { "highScoreAllStars", "timeHighScoreAllStars", "cashHighScoreAllStars", "highScore" }.Select(Play.Pref));
    }

    [Fact]
    public void TheExtremeConditionsSpeedTimeTurnOnTheOverlayAndRunTheClock20TimesAsFast()
    {
        GameHost host = Game(("selectedSupersonic", 1), ("selectedDistortedSpace", 1), ("selectedRocketBoost", 1));
        // With all three conditions selected, timeScale starts at 1.5 and the ScreenOverlay is on.
        // After a 3 s Wait, gameTime lies between 9 and 11.
        Assert.Equal(1.5f, Time.timeScale);
        Assert.True(Camera.main.GetComponent<ScreenOverlay>().enabled);
        host.Wait(3);
        Assert.InRange(GameControllerScript.gameTime, 9, 11);
    }
}
