// Starts the game through the host with fresh PlayerPrefs and a fixed seed, as the tests' starting point.
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Play
{
    /// <summary>A host on a new prefs file holding the given keys (none: a first launch).</summary>
    public static GameHost Host(params (string key, int value)[] prefs)
    {
        string file = Path.Combine(Path.GetTempPath(), "prefs-" + System.Guid.NewGuid().ToString("N") + ".txt");
        if (prefs.Length > 0) File.WriteAllLines(file, prefs.Select(p => p.key + " " + p.value));
        return new GameHost(file, 1);
    }

    /// <summary>A started game (splash, then the menu) whose prefs hold the given keys.</summary>
    public static GameHost Start(params (string key, int value)[] prefs)
    {
        GameHost host = Host(prefs);
        host.Start();
        return host;
    }

    /// <summary>The keys a launched game has had since its first launch.</summary>
    public static (string, int)[] Launched(params (string key, int value)[] more)
    {
        return new[] { ("sfx", 1), ("music", 1), ("tutorial", 0), ("tutorialGiveLife", 0), ("gameMode", 1),
            ("starCash", 50000), ("gem", 50), ("qualitySetting", 1),
            ("powerUpDoubleScoreLvl", 1), ("powerUpSpeedBoostLvl", 1), ("powerUpMagnetLvl", 1), ("powerUpScoreMultiplierLvl", 1) }.Concat(more).ToArray();
    }

    public static int Pref(string key) { return PlayerPrefs.GetInt(key); }
    public static bool Drawn(string label) { return Engine.labels.Contains(label); }
}
