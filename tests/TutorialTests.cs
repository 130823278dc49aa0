using System.Linq;
using UnityEngine;
using UnityStandardAssets.ImageEffects;
using Xunit;

// GameScene01 loaded directly on the prefs a first launch seeds (tutorial 1, tutorialGiveLife 1), with seed 1:
// the tutorial's spawns come in a fixed order, so the taps below are the ones that order asks for.
public class TutorialTests
{
    static bool Shown(string start) { return Engine.labels.Any(label => label.StartsWith(start)); }
    static bool Live(string name) { return Engine.FindLive(name).Count > 0; }
    static bool Falling() { return Live("obstacle01") || Live("obstacle02") || Live("blockage"); }

    [Fact]
    public void TheTutorialRunsStepByStepToGoodJobGivesTheExtraLifeAndTheNextRunIsNormal()
    {
        GameHost host = Play.Host(Play.Launched(("tutorial", 1), ("tutorialGiveLife", 1)));
        host.Load("GameScene01");

        // Each lesson's text stays up, the game frozen or slowed, until the tap it asks for.
        host.Wait(2.5f);
        Assert.True(Play.Drawn("Match the colours!") && Live("tutorialPic01"));
        host.Wait(1);
        Assert.True(Play.Drawn("Match the colours!"));
        host.Run("tap tutorialCollider");
        Assert.True(Play.Drawn("Tap either sides to") && Play.Drawn("SWAP") && Live("tapTutorialParticleEffect"));
        host.Wait(0.5f);
        Assert.True(Play.Drawn("SWAP"));
        host.Run("tap swapRayCastObjLeft");
        // Swaps to meet the next stars in their lanes, then the two meteorites come.
        host.Wait(3.7f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(1.6f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(1);
        Assert.True(Play.Drawn("Avoid all obstacles!") && Live("tutorialPic02"));
        host.Run("tap tutorialCollider");
        Assert.True(Play.Drawn("Tap here to") && Play.Drawn("MERGE"));
        host.Wait(0.5f);
        Assert.True(Play.Drawn("MERGE"));
        host.Run("tap mergedCollider");
        host.Wait(2);
        Assert.True(Play.Drawn("Tap either sides to") && Play.Drawn("SPLIT"));
        host.Wait(0.5f);
        Assert.True(Play.Drawn("SPLIT"));
        host.Run("tap mergeToSwapRayCastObj");
        host.Wait(0.5f);
        Assert.True(Shown("When SPLITTING") && Live("tutorialPic03"));
        host.Run("tap tutorialCollider");
        // A laser down the middle, then stars and obstacles drawn at random (fixed by the seed), then the power-ups.
        host.Wait(4.5f);
        Assert.True(Play.Drawn("Here, try it again!"));
        host.Wait(1.3f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(1.2f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(1.3f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(3.6f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(4);
        Assert.True(Shown("These are Power-ups") && Play.Drawn("(Tap to continue)") && Live("tutorialPic04"));
        host.Run("tap tutorialCollider");
        host.Wait(5.5f);
        Assert.True(Shown("Look, a Double Score Power-up!") && Live("powerUp01"));
        Assert.Equal(1, Play.Pref("tutorial"));
        host.Run("tap tutorialCollider");
        Assert.Equal(0, Play.Pref("tutorial"));

        // The closing message comes 4 s later, for 5 s, and then the life.
        host.Wait(4.8f);
        Assert.True(Shown("Good job!"));
        host.Run("tap swapRayCastObjLeft");
        host.Wait(1.2f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(2.5f);
        host.Run("tap swapRayCastObjLeft");
        host.Wait(1);
        Assert.False(Shown("Good job!"));
        Assert.Equal(0, Play.Pref("tutorialGiveLife"));

        // No more taps: the first death revives, the second ends the round.
        host.Wait(5.5f);
        Assert.True(Camera.main.GetComponent<MotionBlur>().enabled);
        host.Wait(2.5f);
        Assert.False(Camera.main.GetComponent<MotionBlur>().enabled);
        Assert.Equal(1, Time.timeScale);
        for (int i = 0; i < 60 && !Live("gameOverMenuReplayBtn"); i++)
        {
            host.Wait(0.5f);
            if (GameHost.Find("randomGift").transform.position.z < 0) host.Run("tap randomGiftBG");
        }
        // The next run: the countdown with the start boosters and the gem count, nothing falls for 4 s.
        host.Run("tap gameOverMenuReplayBtn");
        host.Wait(1);
        Assert.Equal("GameScene01", Engine.sceneName);
        Assert.True(Play.Drawn(Play.Pref("gem").ToString()) && Play.Drawn(": 1"));
        Assert.Equal(-1, GameHost.Find("extraLifeSpriteObj").transform.position.z);
        Assert.Equal(50, GameHost.Find("tutorialCollider").transform.position.z);
        host.Wait(2.5f);
        Assert.False(Falling() || Shown("Match the colours!"));
        host.Wait(2.5f);
        Assert.True(Falling());
    }
}
