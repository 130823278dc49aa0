// The InfoScene builder: mainInfoScript on the camera with its home and web buttons, and the credits that scroll.
using UnityEngine;
using static Build;

public static partial class Scenes
{
    static void Info()
    {
        GameObject camera = Build.Camera();
        camera.AddComponent<AudioSource>();
        mainInfoScript info = Script<mainInfoScript>(camera);
        info.sceneFader = Fader();
        info.audioSource = Obj("music");
        info.audioSource.AddComponent<AudioSource>().volume = 0;
        info.directionalLight = Obj("directionalLight");
        info.directionalLight.SetActive(false);
        info.bgOverlay = Sprite("bgOverlay", 0, 0, 2);
        info.bgOverlay.SetActive(false);
        info.homeBtn = Button("homeBtn", -2, -5);
        info.webBtn = Button("webBtn", 2, -5);

        // The credits: a tall block of text behind the buttons, which a touch anywhere on it can drag.
        GameObject credits = Button("credits", 0, 0, 1, null, 5, 26);
        Script<creditsScript>(credits);
    }
}
