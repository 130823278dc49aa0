using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class AdvertTests
{
    [Fact]
    public void TheAdvertDrawsLoadingThenTheMenuPaysFiveGemsAndClearsTheAdvertKeys()
    {
        // The prefs as the game-over screen's earn-crystals button leaves them.
        GameHost host = Play.Host(Play.Launched(("showAdvertCounter", 0), ("showFullAdvertCounter", 3),
            ("showFullAdvert", 1), ("hasFullAdvert", 1), ("hasShownFullAdvert", 0)));
        host.Load("UnityAdsExample");
        var drawn = new List<string>(Engine.labels);
        while (Engine.sceneName == "UnityAdsExample" && drawn.Count < 1000)
        {
            host.Frames(1);
            drawn.AddRange(Engine.labels);
        }
        Assert.Equal(new[] { "Loading", "Loading.", "Loading.." }, drawn.Distinct().Take(3));
        Assert.Equal("MenuScene", Engine.sceneName);
        host.Frames(1);
        Assert.Equal(55, Play.Pref("gem"));
        Assert.Equal(0, Play.Pref("showFullAdvertCounter"));
        Assert.Equal(0, Play.Pref("showFullAdvert"));
        Assert.Equal(0, Play.Pref("hasShownFullAdvert"));
    }
}
