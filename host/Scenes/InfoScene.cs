// The InfoScene builder.
using UnityEngine;
using static Build;

public static partial class Scenes
{
    static void Info()
    {
        Build.Camera();
    }
}
