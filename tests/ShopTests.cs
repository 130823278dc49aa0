/*
 * Loads ShopScene straight from launched prefs and tests star upgrades, page swipes, gem purchases
 * with their card flip, and choosing bought items. Pages are reached by swiping itemsIconCollider
 * in steps of -250 and waiting 1 s for the page to settle. From page 5 on, items cost gems rather
 * than stars. The last test carries the choices into GameScene01 to check that the game reads the
 * keys the shop wrote.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests
{
    /// <summary>The shop, loaded on a launched game's prefs (every power-up at level 1) and the keys given.</summary>
    static GameHost Shop(params (string key, int value)[] more)
    {
        GameHost host = Play.Host(Play.Launched(more));
        host.Load("ShopScene");
        return host;
    }

    /// <summary>
    /// True if any live object with this name exists.
    /// </summary>
    static bool Active(string name) { return Engine.FindLive(name).Any(); }
    static float Alpha(string name) { return GameHost.Find(name).GetComponent<SpriteRenderer>().color.a; }

    [Theory]
    [InlineData(0, "x2BuyBtn", "powerUpDoubleScoreLvl", 100, "750")]
    [InlineData(-250, "magnetBuyBtn", "powerUpMagnetLvl", 100, "750")]
    [InlineData(-500, "speedBoostBuyBtn", "powerUpSpeedBoostLvl", 200, "1000")]
    [InlineData(-750, "multiplierBuyBtn", "powerUpScoreMultiplierLvl", 500, "2500")]
    public void AnUpgradeRaisesItsLevelForItsPrice(int swipe, string button, string key, int price, string nextPrice)
    {
        GameHost host = Shop();
        // Swipes are relative, at -250 per page: magnet is one page on, speed boost two and the
        // multiplier three. x2 is on the first page, so it needs no swipe.
        if (swipe != 0) host.Run("swipe itemsIconCollider " + swipe);
        host.Wait(1);
        host.Run("tap " + button);
        Assert.Equal(2, Play.Pref(key));
        // Going from level 1 to 2 costs the price, so for x2 starCash falls from 50000 to 49900,
        // and the next price label (750 for x2) is drawn.
        Assert.Equal(50000 - price, Play.Pref("starCash"));
        Assert.True(Play.Drawn(nextPrice));
    }

    [Fact]
    public void AtLevelFiveOrWithTooFewStarsNothingIsSpent()
    {
        GameHost host = Shop(("powerUpDoubleScoreLvl", 5), ("starCash", 99));
        // At level 5 the button shows maxBtn, and a tap only draws Maxed. 99 stars are below the
        // magnet's 100, so its level and the stars stay unchanged.
        Assert.Equal("maxBtn", GameHost.Find("x2BuyBtn").GetComponent<SpriteRenderer>().sprite.name);
        host.Run("tap x2BuyBtn");
        Assert.True(Play.Drawn("Maxed"));
        Assert.Equal(5, Play.Pref("powerUpDoubleScoreLvl"));

        host.Run("swipe itemsIconCollider -250");
        host.Wait(1);
        host.Run("tap magnetBuyBtn");
        Assert.Equal(1, Play.Pref("powerUpMagnetLvl"));
        Assert.Equal(99, Play.Pref("starCash"));
    }

    [Theory]
    [InlineData(60)]
    [InlineData(30)]
    public void SwipingTurnsThePageWithItsDotStatsAndLocks(int fps)
    {
        GameHost host = Shop();
        Time.frame = 1f / fps;
        // The theory runs the same swipe at 60 and at 30 frames per second, and at either rate its
        // output must not contain "Trying to Invoke".
        Assert.DoesNotContain("Trying to Invoke", host.Run("swipe itemsIconCollider -250"));
        host.Wait(1);
        // On page 2 its dot goes to full alpha and the first dot drops to 0.5. The magnet's
        // description and the star cost icon are shown.
        Assert.Equal(1, Alpha("pageIndicator02"));
        Assert.Equal(0.5f, Alpha("pageIndicator01"));
        Assert.True(Play.Drawn("Current: Attracts all stars to you for 8s"));
        Assert.True(Active("goldCostStar"));

        // Three pages on, at page 5, the star cost icon is gone and the first effect's buy button
        // is live. One page further, STAR is drawn and the collectible buttons replace the effect
        // ones.
        host.Run("swipe itemsIconCollider -750");
        host.Wait(1);
        Assert.Equal(1, Alpha("pageIndicator05"));
        Assert.False(Active("goldCostStar"));
        Assert.True(Active("pe01BuyBtn"));

        host.Run("swipe itemsIconCollider -250");
        host.Wait(1);
        Assert.True(Play.Drawn("STAR"));
        Assert.False(Active("pe01BuyBtn"));
        Assert.True(Active("collectibleBBuyBtn"));
    }

    [Fact]
    public void BuyingAnEffectAndACollectibleFlipsTheCardAndATapPutsItAway()
    {
        GameHost host = Shop();
        host.Run("swipe itemsIconCollider -1000");
        host.Wait(1);
        // pe03 costs 2 gems (50 to 48), and darkBG appears at once. About a second later
        // CONGRATULATIONS is drawn, with the item name as the fourth label.
        host.Run("tap pe03BuyBtn");
        Assert.Equal(1, Play.Pref("hasUnlockedPE03"));
        Assert.Equal(48, Play.Pref("gem"));
        Assert.True(Active("darkBG"));
        host.Wait(1);
        Assert.True(Play.Drawn("CONGRATULATIONS"));
        Assert.StartsWith("SUPERSONIC", Engine.labels[3]);
        Assert.True(Active("cardFlipPE03"));
        // The tap after the flip clears the card and darkBG, and the effect's icon replaces its
        // buy button.
        host.Run("tap card");
        Assert.False(Play.Drawn("CONGRATULATIONS"));
        Assert.True(Play.Drawn("48"));
        Assert.False(Active("darkBG"));
        Assert.False(Active("cardFlipPE03"));
        Assert.True(Active("pe03"));
        Assert.False(Active("pe03BuyBtn"));

        host.Run("swipe itemsIconCollider -250");
        host.Wait(1);
        // Collectible C also costs 2 gems (48 to 46).
        host.Run("tap collectibleCBuyBtn");
        Assert.Equal(1, Play.Pref("hasUnlockedCollectibleC"));
        Assert.Equal(46, Play.Pref("gem"));
        host.Wait(1);
        Assert.True(Play.Drawn("You have just unlocked 2 new collectibles!"));
        host.Run("tap card");
        Assert.True(Play.Drawn("PAW"));
        Assert.True(Active("collectible01c"));
    }

    [Fact]
    public void WithTooFewGemsNothingIsBought()
    {
        // With 2 gems, neither pe04 nor collectible D is bought, no card opens, and the
        // collectible's buy button stays.
        GameHost host = Shop(("gem", 2));
        host.Run("swipe itemsIconCollider -1000");
        host.Wait(1);
        host.Run("tap pe04BuyBtn");
        host.Run("swipe itemsIconCollider -250");
        host.Wait(1);
        host.Run("tap collectibleDBuyBtn");
        Assert.Equal(2, Play.Pref("gem"));
        Assert.Equal(0, Play.Pref("hasUnlockedPE04"));
        Assert.Equal(0, Play.Pref("hasUnlockedCollectibleD"));
        Assert.False(Active("darkBG"));
        Assert.True(Active("collectibleDBuyBtn"));
    }

    [Fact]
    public void ATapDuringTheTurnEndsItAndTheNextPutsTheCardAway()
    {
        GameHost host = Shop();
        host.Run("swipe itemsIconCollider -1000");
        host.Wait(1);
        host.Run("tap pe01BuyBtn");
        // At 0.4 s the turn is still running. A tap finishes it at once, leaving the card at scale
        // 1, and the next tap shrinks it to (0, 0, 1).
        host.Wait(0.4f);
        Assert.False(Play.Drawn("CONGRATULATIONS"));
        host.Run("tap card");
        Assert.True(Play.Drawn("CONGRATULATIONS"));
        Assert.Equal(new Vector3(1, 1, 1), GameHost.Find("card").transform.localScale);
        host.Run("tap card");
        Assert.False(Active("darkBG"));
        Assert.Equal(new Vector3(0, 0, 1), GameHost.Find("card").transform.localScale);
        Assert.True(Active("pe01"));
    }

    [Fact]
    public void ChoosingABoughtEffectAndCollectibleWritesTheirKeysAndTheNextGameUsesThem()
    {
        // The four items are unlocked through prefs rather than bought. Choosing an effect writes
        // its number to the matching key: pe04 writes 4 for Player01, pe02B writes 2 for Player02,
        // and pe05C writes 5 for Player03.
        GameHost host = Shop(("hasUnlockedPE04", 1), ("hasUnlockedPE02B", 1), ("hasUnlockedPE05C", 1), ("hasUnlockedCollectibleE", 1));
        host.Run("swipe itemsIconCollider -1000");
        host.Wait(1);
        host.Run("tap pe04");
        host.Run("tap pe02B");
        host.Run("tap pe05C");
        Assert.Equal(4, Play.Pref("selectedParticleEffectPlayer01"));
        Assert.Equal(2, Play.Pref("selectedParticleEffectPlayer02"));
        Assert.Equal(5, Play.Pref("selectedParticleEffectPlayer03"));
        // Tapping the yellow border sets Player02's effect back to 0.
        host.Run("tap selectedEffectBorderSpriteYellow");
        Assert.Equal(0, Play.Pref("selectedParticleEffectPlayer02"));

        host.Run("swipe itemsIconCollider -250");
        host.Wait(1);
        host.Run("tap collectible02e");
        // collectible02e writes 4 and collectible01 writes 0. The last tap picks e again before
        // the game starts.
        Assert.Equal(4, Play.Pref("collectibles"));
        host.Run("tap collectible01");
        Assert.Equal(0, Play.Pref("collectibles"));
        host.Run("tap collectible02e");

        // The next game: the chosen trails are on, and the stars that fall are the chosen collectibles.
        host.Load("GameScene01");
        host.Wait(5.5f);
        // After 5.5 s only player01Effect4 and mergedEffect5 are live, Player02's trail is off
        // after its reset, and the fallen star uses the e look.
        Assert.Equal(new[] { 4 }, Enumerable.Range(1, 5).Where(i => Active("player01Effect" + i)));
        Assert.DoesNotContain(Enumerable.Range(1, 5), i => Active("player02Effect" + i));
        Assert.Equal(new[] { 5 }, Enumerable.Range(1, 5).Where(i => Active("mergedEffect" + i)));
        Assert.True(Active("obstacle01e") || Active("obstacle02e"));
        Assert.False(Active("obstacle01") || Active("obstacle02"));
    }

    [Theory]
    [InlineData("tap homeBtn")]
    [InlineData("key escape")]
    public void HomeAndEscapeLoadTheMenu(string command)
    {
        GameHost host = Shop();
        host.Run(command);
        // Both the home button and escape reach the menu within 1.1 s.
        host.Wait(1.1f);
        Assert.Equal("MenuScene", Engine.sceneName);
    }
}
