// Stand-in for the Unity engine: a plain host that lets the menu script run outside Unity.
// It holds only the members that the script calls, and what the host needs to drive them.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        static float clock;
        static readonly List<(float at, MonoBehaviour script, string method)> invoked = new List<(float, MonoBehaviour, string)>();

        public void Invoke(string methodName, float time)
        {
            invoked.Add((clock + time, this, methodName));
        }

        // Calls a method of the script by its name, private ones too, as the engine calls Awake, Start and OnGUI.
        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }

        // The host moves the clock on; what Invoke scheduled runs once, when its time has come.
        public static void Wait(float seconds)
        {
            clock += seconds;
            foreach (var call in invoked.Where(c => c.at <= clock).OrderBy(c => c.at).ToList())
            {
                invoked.Remove(call);
                call.script.SendMessage(call.method);
            }
        }
    }

    public class Texture { public string name; }
    public class AudioSource { public string name; public bool mute; }
    public class GUIStyle { public string name; }

    public class GUISkin
    {
        public string name;
        public GUIStyle[] customStyles;
        public GUIStyle button;
    }

    // In GUI pixels from the top left.
    public struct Rect
    {
        public float x, y, width, height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", x, y, width, height);
        }
    }

    // The device's size in pixels, set by the host.
    public static class Screen
    {
        public static int width, height;
    }

    public enum RuntimePlatform { WindowsEditor, Android }

    // Keeps what it was asked, for the host to print.
    public static class Application
    {
        public static RuntimePlatform platform = RuntimePlatform.Android;
        public static string openedURL;
        public static int loadedLevel = -1;
        public static bool hasQuit;

        public static void OpenURL(string url) { openedURL = url; }
        public static void LoadLevel(int index) { loadedLevel = index; }

        // The engine writes the preferences as the application quits.
        public static void Quit()
        {
            hasQuit = true;
            PlayerPrefs.Save();
        }
    }

    public enum AndroidActivityIndicatorStyle { Large }

    public static class Handheld
    {
        public static AndroidActivityIndicatorStyle? activityIndicatorStyle;
        public static bool activityIndicatorStarted;

        public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style) { activityIndicatorStyle = style; }
        public static void StartActivityIndicator() { activityIndicatorStarted = true; }
    }
}

namespace UnityEngine.UI
{
}
