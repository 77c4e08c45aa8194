// Stand-in for the Unity engine's immediate mode GUI and input: each call adds to what the
// current frame shows, and the host sets each frame's input.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum KeyCode { Escape }

    public static class Input
    {
        // A click is a press frame (anyKey, press where it went down), then a release frame (release, where it was let go).
        public static bool anyKey;
        public static KeyCode? keyDown;
        public static (float x, float y)? press, release;

        public static bool GetKeyDown(KeyCode key)
        {
            return keyDown == key;
        }
    }

    public static class GUI
    {
        public static GUISkin skin = new GUISkin();
        public static bool enabled = true;
        public static readonly List<string> shown = new List<string>();
        static Rect? pressed;

        public static void DrawTexture(Rect position, Texture image)
        {
            shown.Add("texture " + image?.name + " " + position);
        }

        // An enabled button takes a press inside it, and is true on the release frame of that click if it is let go
        // inside it; the press and the release are then used, and no other button takes them.
        public static bool Button(Rect position, string text, GUIStyle style)
        {
            shown.Add("button " + style?.name + " " + position);
            if (enabled && Inside(Input.press, position))
            {
                pressed = position;
                Input.press = null;
            }
            if (!pressed.Equals(position) || !Inside(Input.release, position))
                return false;
            pressed = null;
            Input.release = null;
            return true;
        }

        static bool Inside((float x, float y)? point, Rect position)
        {
            return point is var (x, y) && x >= position.x && y >= position.y && x < position.x + position.width && y < position.y + position.height;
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
