/*
 * Loads InfoScene straight from launched prefs and checks credit dragging and wrapping, the web
 * button, and leaving by the home button or escape.
 */
using UnityEngine;
using Xunit;

public class InfoTests
{
    static GameHost Info()
    {
        GameHost host = Play.Host(Play.Launched());
        host.Load("InfoScene");
        return host;
    }

    static float CreditsY() { return GameHost.Find("credits").transform.position.y; }

    [Fact]
    public void DraggingUpOnTheCreditsScrollsThem()
    {
        GameHost host = Info();
        float y = CreditsY();
        host.Run("swipe credits 0 300");
        // Dragging the credits by (0, 300) moves them up by 5 to 5.3 units.
        Assert.InRange(CreditsY() - y, 5f, 5.3f);
    }

    [Fact]
    public void TheWebButtonOpensTheSite()
    {
        GameHost host = Info();
        host.Run("tap webBtn");
        Assert.Equal(new[] { "http://zaltatia.com/" }, Engine.urls);
        Assert.Equal("InfoScene", Engine.sceneName);
    }

    [Theory]
    [InlineData("tap homeBtn")]
    [InlineData("key escape")]
    public void HomeAndEscapeFadeBackToTheMenu(string command)
    {
        GameHost host = Info();
        host.Run(command);
        // The fade lasts between 0.9 and 1.1 s: the scene is still InfoScene at 0.9 s and
        // MenuScene by 1.1 s.
        host.Wait(0.9f);
        Assert.Equal("InfoScene", Engine.sceneName);
        host.Wait(0.2f);
        Assert.Equal("MenuScene", Engine.sceneName);
    }

    [Fact]
    public void APressCountsOnlyIfItEndsOnItsButtonAndNotOnceTheExitBegan()
    {
        GameHost host = Info();
        // A drag that starts on webBtn does not press it. Once escape has begun the exit, even a
        // tap on the button opens nothing.
        host.Run("swipe webBtn 0 300");
        host.Run("key escape");
        host.Run("tap webBtn");
        Assert.Empty(Engine.urls);
    }

    [Fact]
    public void TheCreditsWrapFromTheTopToTheBottomWhereADragLeavesThem()
    {
        GameHost host = Info();
        GameObject credits = GameHost.Find("credits");
        // The credits are set just under 20, and one frame later they have wrapped to -19. From
        // there the same drag moves them less than 0.2, against about 5 elsewhere.
        credits.transform.position = new Vector3(0, 19.99f, 1);
        host.Frames(1);
        Assert.Equal(-19, CreditsY());
        host.Run("swipe credits 0 300");
        Assert.InRange(CreditsY(), -19f, -18.8f);
    }
}
