// Stand-in for Unity's Application, SceneManager and Handheld: scene loads take effect at the end of the frame;
// OpenURL and the movie are printed and recorded (no browser, no network, no video).
namespace UnityEngine
{
    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    public static class Application
    {
        public static void LoadLevel(string name) { Engine.RequestScene(name); }
        public static void LoadLevelAsync(string name) { Engine.RequestScene(name); }

        public static void OpenURL(string url)
        {
            Engine.urls.Add(url);
            Engine.events.Add("open: " + url);
        }
    }

    /// <summary>Only here for a script's `using Debug = UnityEngine.Debug;`.</summary>
    public static class Debug { }

    public static class Handheld
    {
        public static void PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Engine.events.Add("movie: " + path);
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName) { Engine.RequestScene(sceneName); }
    }
}

namespace UnityEngine.Audio
{
    /// <summary>Only here so that the namespace, which a script imports, exists.</summary>
    public class AudioMixer : Object { }
}
