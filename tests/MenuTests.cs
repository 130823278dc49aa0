/*
 * Starts the game through Play.Start, which runs the splash and then the menu, and drives the menu
 * buttons while checking labels, sprites, positions and prefs. LabelsOver gathers labels frame by
 * frame, because loading words and the tutorial text show only briefly. Mode buttons act only
 * inside the opened selector, and the all-obstacles and all-stars modes act only at their unlock
 * counts. Toggles write prefs that a reloaded menu reads back.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
    /// <summary>Runs frames for the given seconds and returns every label drawn meanwhile.</summary>
    static List<string> LabelsOver(GameHost host, float seconds)
    {
        var seen = new List<string>();
        // The frame count is seconds × 60, truncated: 1.2 s gives 72 frames and 3 s gives 180.
        for (int i = 0; i < (int)(seconds * 60); i++)
        {
            host.Frames(1);
            // Labels are appended every frame and repeats are kept; callers only test membership.
            seen.AddRange(Engine.labels);
        }
        return seen;
    }

    static SpriteRenderer Look(string name) { return GameHost.Find(name).GetComponent<SpriteRenderer>(); }

    [Theory]
    [InlineData(0, false)]
    [InlineData(1, true)]
    public void PlayThenClassicDrawsTheLoadingWordAndLoadsTheGame(int tutorial, bool tutorialRun)
    {
        // The menu starts in gameMode 2, so the check after the tap shows that classicBtn sets the
        // mode back to 1.
        GameHost host = Play.Start(Play.Launched(("gameMode", 2), ("tutorial", tutorial), ("tutorialGiveLife", tutorial)));
        host.Run("tap playBtn");
        host.Run("tap classicBtn");
        // Both forms of the loading word appear within 1.2 s, and the game scene has loaded by
        // then.
        List<string> seen = LabelsOver(host, 1.2f);
        Assert.Contains("Loading Classic", seen);
        Assert.Contains("Loading Classic...", seen);
        Assert.Equal("GameScene01", Engine.sceneName);
        Assert.Equal(1, Play.Pref("gameMode"));
        // A normal run shows its start boosters during the countdown; the tutorial starts its first lesson.
        Assert.Equal(tutorialRun, LabelsOver(host, 3).Contains("Match the colours!"));
        // A normal run keeps extraLifeSpriteObj at z = -1, while the tutorial run puts it
        // elsewhere.
        Assert.Equal(tutorialRun, GameHost.Find("extraLifeSpriteObj").transform.position.z != -1);
    }

    [Theory]
    [InlineData("allObstaclesBtn", "unlockAllObstaclesCount", 10000, "Loading Obstacles", "ALL OBSTACLES HIGHSCORE")]
    [InlineData("allStarsBtn", "unlockAllStarsCount", 1000, "Loading Stars", "ALL STARS HIGHSCORE")]
    public void AModeStartsOnlyOnceUnlocked(string button, string key, int threshold, string loading, string highScore)
    {
        // One below the threshold (9999 or 999) the mode does not start: no loading word, the
        // scene stays MenuScene, and gameMode stays 1.
        GameHost host = Play.Start(Play.Launched((key, threshold - 1)));
        host.Run("tap playBtn");
        host.Run("tap " + button);
        Assert.DoesNotContain(loading, LabelsOver(host, 1.2f));
        Assert.Equal("MenuScene", Engine.sceneName);
        Assert.Equal(1, Play.Pref("gameMode"));

        // At the threshold the mode loads. Both hasShown keys are set so that the unlock overlay
        // (see the overlay test) does not cover the menu.
        host = Play.Start(Play.Launched((key, threshold), ("hasShownUnlockingAllObstacles", 1), ("hasShownUnlockingAllStars", 1)));
        host.Run("tap playBtn");
        host.Run("tap " + button);
        Assert.Contains(loading, LabelsOver(host, 1.2f));
        Assert.Equal("GameScene01", Engine.sceneName);
        host.Load("MenuScene");
        Assert.True(Play.Drawn(highScore));
    }

    [Fact]
    public void TheSelectorsButtonsDoNothingWhileItIsClosed()
    {
        GameHost host = Play.Start(Play.Launched());
        // Before playBtn opens the selector, classicBtn does nothing. After closeBtn the selector
        // sits at z > 0, and the button again does nothing.
        host.Run("tap classicBtn");
        host.Wait(1.2f);
        Assert.Equal("MenuScene", Engine.sceneName);

        host.Run("tap playBtn");
        host.Run("tap closeBtn");
        Assert.True(GameHost.Find("gameSelector").transform.position.z > 0);
        host.Run("tap classicBtn");
        host.Wait(1.2f);
        Assert.Equal("MenuScene", Engine.sceneName);
        Assert.True(Play.Drawn("HIGHSCORE"));
    }

    [Fact]
    public void AModesInfoButtonOpensItsSheetWhichTurnsThePageThenCloses()
    {
        GameHost host = Play.Start(Play.Launched());
        host.Run("tap playBtn");
        // The sheet shows page 01 after 0.2 s, one tap turns it to page 02, and a second tap
        // removes it. The menu then shows 0/10000 because the launched prefs hold no obstacle
        // count.
        host.Run("tap gameModeInfoAllObstaclesBtn");
        host.Wait(0.2f);
        Assert.Equal("gameModeInfoSheetAllObstacles01", Look("gameModeInfoSheet").sprite.name);
        host.Run("tap gameModeInfoSheet");
        Assert.Equal("gameModeInfoSheetAllObstacles02", Look("gameModeInfoSheet").sprite.name);
        host.Run("tap gameModeInfoSheet");
        Assert.Empty(Engine.FindLive("gameModeInfoSheet"));
        Assert.True(Play.Drawn("0/10000 STARS COLLECTED"));
    }

    [Fact]
    public void TheUnlockOverlayShowsOnceTurnsToTheUnlockedSpriteAndGivesTheMenuBack()
    {
        // At 10000 the overlay covers the menu, so HIGHSCORE is not drawn. By 2.2 s the overlay
        // sprite has turned to unlockedAllObstacles.
        GameHost host = Play.Start(Play.Launched(("unlockAllObstaclesCount", 10000)));
        Assert.False(Play.Drawn("HIGHSCORE"));
        host.Wait(2.2f);
        Assert.Equal("unlockedAllObstacles", Look("unlockingModeSprite").sprite.name);
        host.Run("tap unlockingModeBGSprite");
        Assert.True(Play.Drawn("HIGHSCORE"));

        // Once the overlay is dismissed, a reloaded menu does not show it again.
        host.Load("MenuScene");
        Assert.Empty(Engine.FindLive("unlockingModeBGSprite"));
        Assert.True(Play.Drawn("HIGHSCORE"));
    }

    [Theory]
    [InlineData("shopBtn", "ShopScene")]
    [InlineData("infoBtn", "InfoScene")]
    public void ShopAndInfoLoadTheirScenesAfterTheFade(string button, string scene)
    {
        GameHost host = Play.Start(Play.Launched());
        host.Run("tap " + button);
        // Right after the tap the fader sits at z = -3, and the new scene loads within 1.1 s.
        Assert.Equal(-3, GameHost.Find("sceneFader").transform.position.z);
        host.Wait(1.1f);
        Assert.Equal(scene, Engine.sceneName);
    }

    [Fact]
    public void EachToggleFlipsItsKeyAndTheNextMenuStartShowsIt()
    {
        // tutorial and tutorialGiveLife start at 1, and unlockedSupersonic lets its extra button
        // be selected. extraBtnRocketBoost is tapped while still locked, so its key stays 0.
        GameHost host = Play.Start(Play.Launched(("tutorialGiveLife", 1), ("tutorial", 1), ("unlockedSupersonic", 1)));
        foreach (string button in new[] { "sfxBtn", "musicBtn", "tutorialBtn", "qualityBtn", "bluePlayerSprite", "extraBtnSupersonic", "extraBtnRocketBoost" })
            host.Run("tap " + button);
        // A single tutorialBtn tap clears both tutorial keys, and choosing the blue player sets
        // selectCharacter to 1.
        Assert.Equal(new[] { 0, 0, 0, 0, 0, 1, 1, 0 }, new[] { "sfx", "music", "tutorial", "tutorialGiveLife", "qualitySetting",
            "selectCharacter", "selectedSupersonic", "selectedRocketBoost" }.Select(Play.Pref));

        host.Load("MenuScene");
        // After the reload, the off icons sit at z = -1, the music volume is 0, and the
        // toggled-off buttons are drawn at alpha 0.5.
        Assert.Equal(-1, GameHost.Find("sfxBtnOff").transform.position.z);
        Assert.Equal(-1, GameHost.Find("musicBtnOff").transform.position.z);
        Assert.Equal(0, GameHost.Find("music").GetComponent<AudioSource>().volume);
        Assert.Equal(("tutorialBtnOff", 0.5f), (Look("tutorialBtn").sprite.name, Look("tutorialBtn").color.a));
        Assert.Equal(("qualityBtnLow", 0.5f), (Look("qualityBtn").sprite.name, Look("qualityBtn").color.a));
        Assert.Equal("selectedBlueSprite", Look("bluePlayerSprite").sprite.name);
        Assert.Equal(1, Look("extraBtnSupersonic").color.a);

        // Tapping the same buttons again flips each key back. On the reload, sfxBtnOff moves to z
        // = 5, the volume returns to 1, and the deselected supersonic button drops to alpha 0.5.
        foreach (string button in new[] { "sfxBtn", "musicBtn", "tutorialBtn", "qualityBtn", "yellowPlayerSprite", "extraBtnSupersonic" })
            host.Run("tap " + button);
        host.Load("MenuScene");
        Assert.Equal(new[] { 1, 1, 1, 1, 0, 0 }, new[] { "sfx", "music", "tutorial", "qualitySetting", "selectCharacter", "selectedSupersonic" }.Select(Play.Pref));
        Assert.Equal(5, GameHost.Find("sfxBtnOff").transform.position.z);
        Assert.Equal(1, GameHost.Find("music").GetComponent<AudioSource>().volume);
        Assert.Equal(("tutorialBtnOn", 1f), (Look("tutorialBtn").sprite.name, Look("tutorialBtn").color.a));
        Assert.Equal("selectedYellowSprite", Look("yellowPlayerSprite").sprite.name);
        Assert.Equal(0.5f, Look("extraBtnSupersonic").color.a);
    }
}
