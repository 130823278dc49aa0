// Stand-in for Unity's immediate-mode GUI: labels are recorded for the host to print; nothing is drawn.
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

        public static void Label(Rect position, string text, GUIStyle style) { Engine.labels.Add(text); }
        public static void DrawTexture(Rect position, Texture image) { }
    }
}
