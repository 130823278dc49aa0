// Stand-in for Unity's immediate-mode GUI: labels are recorded (text for the host to print, and their rects); nothing
// is drawn.
namespace UnityEngine
{
    public class GUIStyleState
    {
        public Color textColor = Color.black;
    }

    public class GUIStyle
    {
        public GUIStyleState normal = new GUIStyleState();
        public int fontSize;
    }

    public static class GUI
    {
        public static Matrix4x4 matrix;
        public static Color color = Color.white;

        public static void Label(Rect position, string text, GUIStyle style) { Engine.labels.Add(text); Engine.labelRects.Add(position); }
        public static void DrawTexture(Rect position, Texture image) { }
    }
}
