using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AdvertTests
{
    [Fact]
    public void TheAdvertDrawsLoadingThenTheMenuPaysFiveGemsAndClearsTheAdvertKeys()
    {
        // Three game overs counted: the game-over screen offers the advert.
        GameHost host = Play.Host(Play.Launched(("showFullAdvertCounter", 3), ("hasFullAdvert", 1)));
        host.Load("GameScene01");
        GameTests.ToButtons(host);
        int gem = Play.Pref("gem");
        host.Run("tap earnCrystalBtn");
        Assert.Equal("UnityAdsExample", Engine.sceneName);
        var drawn = new List<string>();
        // The cap of 1000 frames makes a scene that never leaves fail rather than loop for ever.
        while (Engine.sceneName == "UnityAdsExample" && drawn.Count < 1000)
        {
            host.Frames(1);
            drawn.AddRange(Engine.labels);
        }
        // Distinct keeps first-seen order, so the dots must grow one at a time.
        Assert.Equal(new[] { "Loading", "Loading.", "Loading.." }, drawn.Distinct().Take(3));
        Assert.Equal("MenuScene", Engine.sceneName);
        // One frame after the menu loads, the five gems are paid and the advert keys are reset.
        host.Frames(1);
        Assert.Equal(gem + 5, Play.Pref("gem"));
        Assert.Equal(0, Play.Pref("showFullAdvertCounter"));
        Assert.Equal(0, Play.Pref("showFullAdvert"));
        Assert.Equal(0, Play.Pref("hasShownFullAdvert"));
    }
}
