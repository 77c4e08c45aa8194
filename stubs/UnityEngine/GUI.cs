// Stand-in for the Unity engine's immediate mode GUI and input: each call adds to what the
// current frame shows, and the host sets each frame's input.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { Escape }

    public static class Input
    {
        // A click is a press frame (anyKey), then a release frame (release, where it was let go).
        public static bool anyKey;
        public static KeyCode? keyDown;
        public static (float x, float y)? release;

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static readonly List<string> shown = new List<string>();

        public static void DrawTexture(Rect position, Texture image)
        {
            shown.Add("texture " + image?.name + " " + position);
        }

        // True on the release frame of a click inside it; the click is then used, and no other button takes it.
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            shown.Add("button " + style?.name + " " + position);
            if (!(Input.release is var (x, y)) || x < position.x || y < position.y || x >= position.x + position.width || y >= position.y + position.height)
                return false;
            Input.release = null;
            return true;
        }
    }

    public static class GUILayout
    {
        // Placed by the layout, which the stand-in doesn't do: it is shown in the skin's button style and takes no click.
        public static bool Button(Texture image)
        {
            GUI.shown.Add("button " + image?.name + " in " + GUI.skin.button?.name);
            return false;
        }
    }
}
