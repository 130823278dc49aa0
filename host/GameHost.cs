// The start: plays the engine's part for the game's scripts. It registers a builder for each scene, runs frames,
// delivers taps, swipes and keys, and reports what a player would see after each command.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;

public class GameHost
{
    public const string FirstScene = "SplashScene";

    public string PrefsFile { get; }

    public GameHost(string prefsFile, int seed, int fps = 60)
    {
        PrefsFile = prefsFile;
        Engine.Reset();
        // Wait divides by this value, so at 60 fps a 0.5 second wait becomes 30 frames.
        Time.frame = 1f / fps;
        Engine.scenes.Clear();
        Scenes.Register();
        PlayerPrefs.Load(prefsFile);
        // Seeding before any scene loads means the same seed and commands draw the same random
        // sequence.
        UnityEngine.Random.InitState(seed);
    }

    /// <summary>Starts the game at the splash scene, which goes on to the menu.</summary>
    public string Start()
    {
        Engine.LoadScene(FirstScene);
        Frames(2);
        return Report();
    }

    /// <summary>Loads a scene directly, as a test's starting point.</summary>
    public string Load(string scene)
    {
        Engine.LoadScene(scene);
        Frames(1);
        return Report();
    }

    public void Frames(int count)
    {
        for (int i = 0; i < count; i++) Engine.Frame();
        PlayerPrefs.Save();
    }

    /// <summary>
    /// Math.Round rounds halves to even, so at 60 fps 0.01 s (0.6 frames) runs 1 frame and 0.005 s
    /// (0.3 frames) runs none.
    /// </summary>
    public void Wait(float seconds) { Frames((int)Math.Round(seconds / Time.frame)); }

    /// <summary>The live scene object of that name; the one a tap can hit first when several share it.</summary>
    public static GameObject Find(string name)
    {
        var matches = Engine.FindLive(name);
        // Prefers an object with a Collider, because that is the one a tap can hit; with no match
        // at all the ArgumentException becomes an error line in Run.
        return matches.FirstOrDefault(o => o.GetComponent<Collider>() != null) ?? matches.FirstOrDefault()
            ?? throw new ArgumentException("no live object named " + name);
    }

    static Vector2 ScreenPoint(GameObject target)
    {
        return Camera.main.WorldToScreenPoint(target.transform.position);
    }

    public void Tap(string name)
    {
        Vector2 point = ScreenPoint(Find(name));
        // Began and Ended fall in separate frames so scripts that poll touches each frame see both
        // phases.
        Input.SetTouch(TouchPhase.Began, point, new Vector2(0, 0));
        Frames(1);
        Input.SetTouch(TouchPhase.Ended, point, new Vector2(0, 0));
        Frames(1);
    }

    public void Swipe(string name, float dx, float dy = 0)
    {
        // For example, dx 60 gives six Moved frames of 10 pixels each, with deltaPosition 10; with
        // Began and Ended that makes eight frames in all.
        const int steps = 6;
        Vector2 point = ScreenPoint(Find(name));
        Input.SetTouch(TouchPhase.Began, point, new Vector2(0, 0));
        Frames(1);
        for (int i = 0; i < steps; i++)
        {
            point.x += dx / steps;
            point.y += dy / steps;
            Input.SetTouch(TouchPhase.Moved, point, new Vector2(dx / steps, dy / steps));
            Frames(1);
        }
        Input.SetTouch(TouchPhase.Ended, point, new Vector2(0, 0));
        Frames(1);
    }

    public void Key(KeyCode key)
    {
        Input.SetKeyDown(key);
        Frames(1);
    }

    public static string Show(string name)
    {
        GameObject o = Find(name);
        var sprite = o.GetComponent<SpriteRenderer>();
        var audio = o.GetComponent<AudioSource>();
        // Alpha reads 1 when there is no SpriteRenderer, and volume appears only when the object
        // has an AudioSource.
        return string.Format(CultureInfo.InvariantCulture, "{0}: position {1} scale {2} active {3} sprite {4} alpha {5:0.##}{6}\n",
            name, o.transform.position, o.transform.localScale, o.activeInHierarchy,
            sprite != null && sprite.sprite ? sprite.sprite.name : "none", sprite != null ? sprite.color.a : 1,
            audio != null ? string.Format(CultureInfo.InvariantCulture, " volume {0:0.00}", audio.volume) : "");
    }

    public static string Prefs(IEnumerable<string> keys)
    {
        var text = new StringBuilder();
        // With no keys given it lists every stored key; a missing key prints (none), and values
        // are read as ints.
        foreach (string key in keys.Any() ? keys : PlayerPrefs.Keys)
            text.Append(key).Append(' ').Append(PlayerPrefs.HasKey(key) ? PlayerPrefs.GetInt(key).ToString() : "(none)").Append('\n');
        return text.ToString();
    }

    /// <summary>Runs one command line and returns what it printed.</summary>
    public string Run(string line)
    {
        string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A blank line runs no frames and gives no report.
        if (words.Length == 0) return "";
        try
        {
            switch (words[0])
            {
                case "tap": Tap(words[1]); break;
                case "swipe": Swipe(words[1], float.Parse(words[2], CultureInfo.InvariantCulture), words.Length > 3 ? float.Parse(words[3], CultureInfo.InvariantCulture) : 0); break;
                case "wait": Wait(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
                case "key":
                    if (words[1] != "escape") return "unknown key: " + words[1] + "\n";
                    Key(KeyCode.Escape);
                    break;
                // show and prefs return before Report, so they run no frames and leave queued
                // events for the next report.
                case "show": return Show(words[1]);
                case "prefs": return Prefs(words.Skip(1));
                default: return "unknown command: " + words[0] + "\n";
            }
        }
        catch (Exception e) when (e is ArgumentException || e is IndexOutOfRangeException || e is FormatException)
        {
            return "error: " + e.Message + "\n";
        }
        return Report();
    }

    /// <summary>What changed since the last report: scene loads (with what a tap can hit), URLs, movies; then the labels of the last frame.</summary>
    public static string Report()
    {
        var text = new StringBuilder();
        foreach (string e in Engine.events)
        {
            text.Append(e).Append('\n');
            // Seven characters skip the "scene: " prefix; the tappable list is printed only for
            // the scene that is loaded now.
            if (e.StartsWith("scene: ") && e.Substring(7) == Engine.sceneName)
                text.Append("  tappable: ").Append(string.Join(" ", Engine.Tappable())).Append('\n');
        }
        // Events are cleared so each one is reported once, but labels are printed again on every
        // report.
        Engine.events.Clear();
        for (int i = 0; i < Engine.labels.Count; i++)
            text.AppendFormat(CultureInfo.InvariantCulture, "label: {0}  @{1},{2}\n", Engine.labels[i], Engine.labelRects[i].x, Engine.labelRects[i].y);
        return text.ToString();
    }
}
