// The start: `dotnet run --project host [--prefs FILE] [--seed N] [--fps N]`, then commands on standard input.
using System;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        string prefs = "playerprefs.txt";
        int seed = 1, fps = 60;
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--prefs") prefs = args[i + 1];
            else if (args[i] == "--seed") seed = int.Parse(args[i + 1]);
            else if (args[i] == "--fps") fps = int.Parse(args[i + 1]);
        }
        var host = new GameHost(prefs, seed, fps);
        Console.Write(host.Start());
        string line;
        while ((line = Console.ReadLine()) != null) Console.Write(host.Run(line));
        PlayerPrefs.Save();
        return 0;
    }
}
