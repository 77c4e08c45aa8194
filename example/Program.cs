// Plays the Unity engine's part for the main menu: creates the script as its scene does, calls
// Awake and Start, then runs a frame for each command read from standard input and prints it.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
    // The scene's part: the menu with blank placeholder textures and its skin, on the device's screen.
    public static Menucomplete Scene(string prefsFile)
    {
        Screen.width = 800;
        Screen.height = 480;
        PlayerPrefs.path = prefsFile;
        var menu = new Menucomplete
        {
            guiSkin = new GUISkin { customStyles = Enumerable.Range(0, 30).Select(i => new GUIStyle { name = i.ToString() }).ToArray() },
            play = new GUIStyle { name = "play" },
            music = new AudioSource { name = "music" },
        };
        foreach (var field in typeof(Menucomplete).GetFields().Where(f => f.FieldType == typeof(Texture)))
            field.SetValue(menu, new Texture { name = field.Name });
        menu.SendMessage("Awake");
        menu.SendMessage("Start");
        return menu;
    }

    static void Frame(Menucomplete menu)
    {
        GUI.shown.Clear();
        menu.SendMessage("OnGUI");
        Input.anyKey = false;
        Input.keyDown = null;
        Input.press = null;
        Input.release = null;
    }

    // Runs one command and the frame after it, and prints that frame; false once the menu scene is gone.
    public static bool Command(Menucomplete menu, string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Application.openedURL = null;
        try
        {
            switch (words.FirstOrDefault())
            {
                case "click":
                    var point = (float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture));
                    Input.anyKey = true;
                    Input.press = point;
                    Frame(menu);
                    Input.release = point;
                    Frame(menu);
                    break;
                case "key":
                    Input.keyDown = Enum.Parse<KeyCode>(words[1]);
                    Input.anyKey = true;
                    Frame(menu);
                    break;
                case "wait":
                    MonoBehaviour.Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
                    break;
                default:
                    throw new FormatException();
            }
        }
        catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException)
        {
            Console.WriteLine("commands: click X Y, key NAME, wait SECONDS");
            return true;
        }
        Frame(menu);
        return Print(menu);
    }

    static bool Print(Menucomplete menu)
    {
        GUI.shown.ForEach(Console.WriteLine);
        if (menu.music.mute)
            Console.WriteLine("music muted");
        if (Application.openedURL != null)
            Console.WriteLine("url opened " + Application.openedURL);
        if (Handheld.activityIndicatorStarted)
            Console.WriteLine("activity indicator started, " + Handheld.activityIndicatorStyle);
        if (Application.loadedLevel >= 0)
            Console.WriteLine("level loaded " + Application.loadedLevel);
        if (Application.hasQuit)
            Console.WriteLine("quit");
        Console.WriteLine();
        return Application.loadedLevel < 0 && !Application.hasQuit;
    }

    static void Main(string[] args)
    {
        var menu = Scene(args.Length > 0 ? args[0] : "PlayerPrefs.txt");
        Frame(menu);
        Print(menu);
        string line;
        while ((line = Console.ReadLine()) != null && Command(menu, line))
        {
        }
        // The engine writes the preferences as the application quits.
        PlayerPrefs.Save();
    }
}
