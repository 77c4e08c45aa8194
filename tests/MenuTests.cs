/*
 * Drives the menu script through Program's Scene and Command under xUnit and checks the
 * preferences, the lines of the last printed frame in GUI.shown, and the Application and Handheld
 * state after clicks, keys and waits. The constructor resets the static state these tests read,
 * and Dispose deletes the preferences file. Click points are GUI pixels on the 800 by 480 screen
 * that Scene sets.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine's state is static: each test starts from a fresh engine, scene and preferences file.
public class MenuTests : IDisposable
{
    /// <summary>
    /// A frame line as GUI.DrawTexture writes it: the texture's field name, then the Rect as its
    /// ToString formats it, here the full screen.
    /// </summary>
    const string LevelSelect = "texture BG2 (0, 0, 800, 480)";
    /// <summary>
    /// xUnit makes a new instance for each test, so each test gets its own temporary file, which
    /// GetTempFileName creates empty.
    /// </summary>
    readonly string prefs = Path.GetTempFileName();
    Menucomplete menu;

    public MenuTests()
    {
        Menucomplete.isQuit1 = false;
        Application.platform = RuntimePlatform.Android;
        Application.loadedLevel = -1;
        Application.hasQuit = false;
        Handheld.activityIndicatorStarted = false;
    }

    public void Dispose()
    {
        File.Delete(prefs);
    }

    void Start(string saved = "")
    {
        // The file is written before Scene sets the path, and setting the path drops any cached
        // dictionary, so the saved text is what PlayerPrefs reads on first use.
        File.WriteAllText(prefs, saved);
        menu = Program.Scene(prefs);
    }

    void Run(params string[] commands)
    {
        // Command's return value is ignored, so later commands still run after a level loads or
        // the application quits.
        foreach (var command in commands)
            Program.Command(menu, command);
    }

    [Fact]
    public void StartKeepsOnlyFalseSettingsAndClearsLevelAndBanner()
    {
        // Lines are split on the newline and then on the first '='; the asserts expect only the
        // "False" setting to survive Start.
        Start("MusicOn=False\nSoundOn=off\nOnLevel=3\nHideBanner1=1\n");
        Assert.Equal("False", PlayerPrefs.GetString("MusicOn"));
        Assert.Equal("True", PlayerPrefs.GetString("SoundOn"));
        Assert.Equal(0, PlayerPrefs.GetInt("OnLevel"));
        Assert.Equal(0, PlayerPrefs.GetInt("HideBanner1"));
    }

    [Fact]
    public void PlayOpensLevelSelect()
    {
        Start();
        // A click runs a press frame and a release frame, then Command runs and prints one more
        // frame, so GUI.shown holds that last frame.
        Run("click 100 170");
        Assert.Equal(1, PlayerPrefs.GetInt("OnLevel"));
        Assert.Contains(LevelSelect, GUI.shown);
    }

    [Fact]
    public void ShareOpensTheShareUrlOnTheDeviceOnly()
    {
        Start();
        Run("click 100 240");
        Assert.StartsWith("http://www.facebook.com/sharer.php?u=", Application.openedURL);
        Application.platform = RuntimePlatform.WindowsEditor;
        // Command sets openedURL to null before each command, so null here means no URL was
        // opened.
        Run("click 100 240");
        Assert.Null(Application.openedURL);
    }

    [Fact]
    public void MoreGamesOpensTheDeveloperPage()
    {
        Start();
        Run("click 100 310");
        Assert.StartsWith("https://play.google.com/store/apps/developer?id=", Application.openedURL);
    }

    [Fact]
    public void HelpShowsUntilTheNextPress()
    {
        Start();
        Run("click 740 410");
        Assert.Contains("texture helpimage (0, 0, 800, 480)", GUI.shown);
        Run("click 10 10");
        Assert.DoesNotContain("texture helpimage (0, 0, 800, 480)", GUI.shown);
    }

    [Fact]
    public void MusicSwitchesOffAndOnAndLastsToTheNextStart()
    {
        Start();
        Run("click 670 50");
        Assert.Equal(("False", true), (PlayerPrefs.GetString("MusicOn"), menu.music.mute));
        // Scene below sets the path again, which drops the cached values; without this Save the
        // new scene would read the old file.
        PlayerPrefs.Save(); // as the engine does when the application quits
        menu = Program.Scene(prefs);
        Assert.Equal(("False", true), (PlayerPrefs.GetString("MusicOn"), menu.music.mute));
        Run("click 670 50");
        Assert.Equal(("True", false), (PlayerPrefs.GetString("MusicOn"), menu.music.mute));
    }

    [Fact]
    public void SoundSwitchesOffAndOnAndIsSavedEachTime()
    {
        Start();
        Run("click 750 50");
        // The file is read directly with no Save call, so the script has to have written it
        // already.
        Assert.Contains("SoundOn=False", File.ReadAllLines(prefs));
        Run("click 750 50");
        Assert.Contains("SoundOn=True", File.ReadAllLines(prefs));
    }

    [Fact]
    public void EscapeAsksToQuitNoGoesBackAndYesQuitsSavingThePreferences()
    {
        Start();
        Run("click 100 170", "key Escape");
        Assert.Contains("texture Quit (240, 48, 320, 384)", GUI.shown);
        Run("click 400 300");
        Assert.Contains(LevelSelect, GUI.shown);
        Run("key Escape", "click 400 210");
        Assert.True(Application.hasQuit);
        Assert.Contains("OnLevel=1", File.ReadAllLines(prefs));
    }

    [Fact]
    public void LevelSelectOpensOnlyTheLevelsWhoseNumberIsSaved()
    {
        Start("LevelSel2=3\nLevelSel3=3\n");
        Run("click 100 170", "click 270 150");
        // Button lines name styles by their index in customStyles, which Scene names "0" to "29".
        Assert.Contains("button 17 (216, 96, 112, 124.8)", GUI.shown);
        Assert.Contains("button 22 (352, 96, 112, 124.8)", GUI.shown);
        Assert.Contains(LevelSelect, GUI.shown);
        Run("click 700 430");
        Assert.Contains("texture BG (0, 0, 800, 480)", GUI.shown);
        Run("click 100 170", "click 400 150");
        Assert.Contains("texture objective3 (264, 192, 240, 19.2)", GUI.shown);
    }

    [Fact]
    public void ObjectivePlayLoadsTheLevelTwoSecondsLaterAndBackReturnsToTheMenu()
    {
        Start();
        Run("click 100 170", "click 130 150", "click 400 370");
        Assert.Contains("texture BG (0, 0, 800, 480)", GUI.shown);
        Run("click 100 170", "click 130 150");
        Assert.Contains("texture objective1 (264, 192, 240, 19.2)", GUI.shown);
        // Invoke schedules at the clock plus its delay, so the waits count from the click even
        // though the static clock carries over from earlier tests.
        Run("click 400 310", "wait 1.5");
        Assert.Equal((-1, 0), (Application.loadedLevel, PlayerPrefs.GetInt("HideBanner1")));
        Run("wait 0.5");
        Assert.Equal((1, 1), (Application.loadedLevel, PlayerPrefs.GetInt("HideBanner1")));
        Assert.True(Handheld.activityIndicatorStarted);
    }
}
