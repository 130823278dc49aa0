// Stand-in for Unity's Standard Assets image effects: plain Behaviours that are turned on and off; nothing is rendered.
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public class Vortex : MonoBehaviour { }

    public class MotionBlur : MonoBehaviour { }

    public class ScreenOverlay : MonoBehaviour { }
}
