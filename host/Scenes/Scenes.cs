// The scene builders that the host registers, by the names the scripts load.
using UnityEngine;

public static partial class Scenes
{
    public static void Register()
    {
        Engine.scenes[GameHost.FirstScene] = Splash;
        Engine.scenes["MenuScene"] = Menu;
        Engine.scenes["GameScene01"] = Game;
        Engine.scenes["ShopScene"] = Shop;
        Engine.scenes["InfoScene"] = Info;
        Engine.scenes["UnityAdsExample"] = Advert;
    }

    /// <summary>The splash scene: its script plays the movie and loads the menu.</summary>
    static void Splash()
    {
        Build.Camera();
        Build.Script<splashScreenScript>(Build.Obj("splashScreen"));
    }
}
