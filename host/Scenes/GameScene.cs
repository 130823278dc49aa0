// The GameScene01 builder.
using UnityEngine;
using static Build;

public static partial class Scenes
{
    static void Game()
    {
        Build.Camera();
    }
}
