// Stand-in for Unity's Input, Time and Screen: one touch and the keys pressed, set by the host for one frame;
// a fixed 1/60 s frame; a 600 x 1024 portrait screen.
namespace UnityEngine
{
    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public enum KeyCode { None, Escape }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
        public Vector2 deltaPosition;
    }

    public static class Input
    {
        static Touch? touch;
        static KeyCode key;
        static Vector3 lastPosition;

        public static int touchCount { get { return touch.HasValue ? 1 : 0; } }
        public static Touch GetTouch(int index) { return touch.Value; }
        public static Vector3 mousePosition { get { return lastPosition; } }
        public static bool GetKeyDown(KeyCode code) { return key == code && code != KeyCode.None; }

        /// <summary>The host puts a finger on the screen for the next frame.</summary>
        public static void SetTouch(TouchPhase phase, Vector2 position, Vector2 deltaPosition)
        {
            touch = new Touch { phase = phase, position = position, deltaPosition = deltaPosition };
            lastPosition = position;
        }

        /// <summary>The host presses a key for the next frame.</summary>
        public static void SetKeyDown(KeyCode code) { key = code; }

        internal static void Clear() { touch = null; key = KeyCode.None; }
    }

    public static class Time
    {
        /// <summary>The length of a frame: 1/60 s unless the host runs the device at another rate.</summary>
        public static float frame = 1f / 60;
        public static float timeScale = 1;
        public static float deltaTime { get; private set; }
        public static float time { get; private set; }
        public static float realtimeSinceStartup { get; private set; }

        internal static void BeginFrame() { deltaTime = frame * timeScale; }
        internal static void EndFrame() { time += deltaTime; realtimeSinceStartup += frame; }
        internal static void Reset() { timeScale = 1; deltaTime = 0; time = 0; realtimeSinceStartup = 0; }
    }

    public static class Screen
    {
        public static int width { get { return 600; } }
        public static int height { get { return 1024; } }
    }
}
