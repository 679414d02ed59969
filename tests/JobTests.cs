/*
 * Drives the game's scripts through Scene, as the example's commands do, and checks saved
 * preferences, the loaded scene index, which objects are active and the captured console text. The
 * constructor resets the shared statics, the live object list and the preference cache, and sends
 * Console into a writer of its own, so each test starts from an empty scene. Scene.Add runs Awake
 * and Start at once, so each test chooses whether to save a value before or after adding a script,
 * depending on whether start-up or a later Update or message should read it.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test a job of JOBS.md, through the example's scene part, then the rules they rest on.</summary>
public class JobTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so this writer holds only the current test's
    /// output.
    /// </summary>
    readonly StringWriter output = new StringWriter();

    public JobTests()
    {
        // DeleteAll swaps in an empty dictionary, and because the cache is then not null,
        // PlayerPrefs.txt written by an earlier test is never read back in this process.
        PlayerPrefs.DeleteAll();
        // Find returns the first matching script in live, so objects left from an earlier test
        // would be found instead of this test's.
        GameObject.live.Clear();
        Constants.xp = 0;
        Constants.damage = 0;
        Constants.LevelScreen = false;
        CarSelection.Car_No = 0;
        Console.SetOut(output);
    }

    /// <summary>
    /// Reads the field named, for level 3, "level3_button"; Add gave that Transform its own object
    /// with a Button, whose interactable flag stands for unlocked.
    /// </summary>
    static bool Unlocked(player2 menu, int level)
    {
        var button = (Transform)typeof(player2).GetField("level" + level + "_button").GetValue(menu);
        return button.GetComponent<Button>().interactable;
    }

    [Fact]
    public void Job1_LevelMenuOpensWithOnlyLevel1FreeAndSavesLevel1OnFirstRun()
    {
        var menu = Scene.Add<player2>();
        Assert.True(Unlocked(menu, 1));
        for (int level = 2; level <= 30; level++) Assert.False(Unlocked(menu, level));
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
    }

    [Fact]
    public void Job1_SavedProgressBringsBackLevelAndXp()
    {
        PlayerPrefs.SetInt("Level", 5);
        PlayerPrefs.SetInt("xp", 60);
        // Saved before Add, so the start-up run by Add reads them.
        var menu = Scene.Add<player2>();
        Assert.Equal(5, menu.mylevel);
        Assert.Equal(60, Constants.xp);
    }

    [Fact]
    public void Job2_LevelScreenUnlocksButtonsUpToTheSavedLevel()
    {
        var menu = Scene.Add<player2>();
        // Saved after Add, so only the Update sent by Frame can read it; with 5 saved, buttons 2
        // to 5 should be unlocked and 6 to 30 locked.
        PlayerPrefs.SetInt("Level", 5);
        Constants.LevelScreen = true;
        Scene.Frame();
        for (int level = 2; level <= 30; level++) Assert.Equal(level <= 5, Unlocked(menu, level));
    }

    [Fact]
    public void Job2_WithoutLevelScreenNothingIsReadOrChanged()
    {
        var menu = Scene.Add<player2>();
        PlayerPrefs.SetInt("Level", 5);
        Scene.Frame();
        Assert.Equal(0, menu.mylevel);
        Assert.False(Unlocked(menu, 2));
    }

    [Fact]
    public void Job3_PickingLevelNLoadsSceneNPlus3()
    {
        var menu = Scene.Add<player2>();
        for (int level = 1; level <= 30; level++)
        {
            // Set again on each pass because each LoadLevel call is expected to clear it;
            // LoadLevel1 should open scene 4 and LoadLevel30 scene 33.
            Constants.LevelScreen = true;
            // Invoked on the held reference, because LoadLevel drops the menu's object from live.
            typeof(player2).GetMethod("LoadLevel" + level).Invoke(menu, null);
            Assert.False(Constants.LevelScreen);
            Assert.Equal(level + 3, Application.loadedLevel);
        }
    }

    [Fact]
    public void Job4_CompletingALevelSavesTheNextAndLoadsItsScene()
    {
        var menu = Scene.Add<player2>();
        PlayerPrefs.SetInt("Level", 7);
        // From saved level 7, the expected result is 8 saved and scene 11, the new level plus 3.
        Scene.Send("player2.SetLevel");
        Assert.Equal(8, PlayerPrefs.GetInt("Level"));
        // Reading the file checks that the new level was written to disk, not only set in memory.
        Assert.Contains("Level=8", File.ReadAllLines("PlayerPrefs.txt"));
        Assert.Equal(11, Application.loadedLevel);
    }

    [Fact]
    public void Job4_AtLevel30NothingChangesAndScene1Loads()
    {
        Scene.Add<player2>();
        PlayerPrefs.SetInt("Level", 30);
        Scene.Send("player2.SetLevel");
        Assert.Equal(30, PlayerPrefs.GetInt("Level"));
        Assert.Equal(1, Application.loadedLevel);
    }

    [Fact]
    public void Job5_ProgressMarkersRaiseTheSavedLevelAndPrintTheValueRead()
    {
        // Paired by index with levels: level_control12 is expected to raise the saved level from 2
        // to 14.
        var markers = new[] { "level_control3", "level_control4", "level_control5", "level_control6", "level_control7", "level_control12" };
        var levels = new[] { 3, 4, 5, 6, 7, 14 };
        for (int i = 0; i < markers.Length; i++)
        {
            // Reset before each Add because each marker acts during start-up.
            PlayerPrefs.SetInt("Level", 2);
            Scene.Add(markers[i]);
            Assert.Equal(levels[i], PlayerPrefs.GetInt("Level"));
        }
        Assert.Contains("Set_it has : 2", output.ToString());
    }

    [Fact]
    public void Job5_AProgressMarkerNeverLowersTheSavedLevel()
    {
        PlayerPrefs.SetInt("Level", 9);
        Scene.Add<level_control6>();
        Assert.Equal(9, PlayerPrefs.GetInt("Level"));
        Assert.Contains("Set_it has : 9", output.ToString());
    }

    static void AssertOnlyActive(diff menu, GameObject panel)
    {
        foreach (var each in new[] { menu.start_screen, menu.BeginnerScreen, menu.InterScreen, menu.ExpertScreen })
            Assert.Equal(each == panel, each.activeSelf);
    }

    [Fact]
    public void Job6_DifficultyMenuShowsOnePanelAtATime()
    {
        var menu = Scene.Add<diff>();
        Assert.True(Constants.LevelScreen);
        AssertOnlyActive(menu, menu.start_screen);
        Scene.Send("diff.begginer_clicked");
        AssertOnlyActive(menu, menu.BeginnerScreen);
        Scene.Send("diff.inter_clicked");
        AssertOnlyActive(menu, menu.InterScreen);
        Scene.Send("diff.expert_clicked");
        AssertOnlyActive(menu, menu.ExpertScreen);
        Scene.Send("diff.back_from_levels");
        AssertOnlyActive(menu, menu.start_screen);
        Scene.Send("diff.Back_button");
        Assert.Equal(2, Application.loadedLevel);
        foreach (var ad in new[] { "nativeaddsmall", "ShowHeyzappadd", "nativeLevels", "Nativealargedestroy", "Nativeamediumdestroy", "NativeaSmalldestroy" })
            Assert.Contains(ad, output.ToString());
    }

    /// <summary>
    /// Car_No is set before Add because the truck to check is picked during start-up; the angle
    /// window 80 to 100 is set afterwards.
    /// </summary>
    static Path_Reverse Checkpoint(int carNo)
    {
        CarSelection.Car_No = carNo;
        var checkpoint = Scene.Add<Path_Reverse>();
        Scene.Set("Path_Reverse.AngleGT", "80");
        Scene.Set("Path_Reverse.AngleLT", "100");
        return checkpoint;
    }

    [Fact]
    public void Job7_ReversingInsideTheWindowAwards20XpOnce()
    {
        var checkpoint = Checkpoint(3);
        Scene.Turn("Path_Reverse.truck3", 95);
        Scene.Send("Path_Reverse.OnTriggerEnter");
        Assert.True(checkpoint.Green.activeSelf);
        Assert.Equal(20, Constants.xp);
        Assert.Equal(20, PlayerPrefs.GetInt("xp"));
        // With the checkpoint's object inactive, SendMessage returns early, which is why the
        // second trigger below adds no xp.
        Assert.False(checkpoint.gameObject.activeSelf);
        Scene.Send("Path_Reverse.OnTriggerEnter");
        Assert.Equal(20, Constants.xp);
    }

    [Fact]
    public void Job7_CarNumberOutOfRangeChecksTruck1()
    {
        // 7 lies outside 1 to 4, so truck1 is expected.
        var checkpoint = Checkpoint(7);
        Assert.Same(checkpoint.truck1, checkpoint.truck);
    }

    [Fact]
    public void Job7_AnAngleOnTheBoundShowsUltajabhaiForOneSecond()
    {
        var checkpoint = Checkpoint(2);
        checkpoint.ultajabhai.SetActive(false);
        // 80 equals AngleGT, and the test expects no xp, so the bound itself is outside the
        // window.
        Scene.Turn("Path_Reverse.truck2", 80);
        Scene.Send("Path_Reverse.OnTriggerEnter");
        Assert.Equal(0, Constants.xp);
        Assert.True(checkpoint.ultajabhai.activeSelf);
        // Sleeps in real time, then resumes routines whose wait has passed, so this test takes
        // over a second.
        Scene.Wait(1.1f);
        Assert.False(checkpoint.ultajabhai.activeSelf);
    }

    [Fact]
    public void Job8_DamageReadoutFollowsConstantsDamage()
    {
        var score = Scene.Add<Score>();
        // A static field, so Set passes no target; "4" is converted to the field's type.
        Scene.Set("Constants.damage", "4");
        Scene.Frame();
        Assert.Equal(" : 4", score.damage_text.text);
    }

    [Fact]
    public void Job9_AdBannerClickOpensTheAdLink()
    {
        Scene.Add<GIFAdScript>();
        // OpenURL prints the address, so the check reads the captured output.
        Scene.Set("GIFAdScript.AdLink", "https://ads.test/truck");
        Scene.Send("GIFAdScript.LinkClicked");
        Assert.Contains("https://ads.test/truck", output.ToString());
    }

    [Fact]
    public void Job10_ShareStartsASendIntentWithTheStoreLink()
    {
        Scene.Add<ShareApp>();
        Scene.Send("ShareApp.shareText");
        // The Android stub records each intent setter call and prints only calls that return
        // nothing, so the printed startActivity line includes the intent with its recorded calls.
        var line = output.ToString();
        Assert.Contains("currentActivity.startActivity(android.content.Intent [setAction(android.content.Intent.ACTION_SEND), setType(text/plain)", line);
        Assert.Contains("EXTRA_SUBJECT, CALLEVEL Parking Training School", line);
        Assert.Contains("EXTRA_TEXT, https://play.google.com/store/apps/details?id=com.Driving.School", line);
    }
}
