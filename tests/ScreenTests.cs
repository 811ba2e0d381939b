/*
 * Each test drives the title, menu, stage select, controls, stage intro, credits and quit scripts
 * frame by frame through Game's helpers. It checks their static fields, AudioSource play counts,
 * positions and the scene name that Run returns. A scene load removes every object at the end of
 * its frame, so a test that goes on after a load adds its objects again. Static fields keep their
 * values until the next test starts.
 */
using System;
using UnityEngine;
using Xunit;

public class ScreenTests : Game
{
    [Fact]
    public void TitleDownMovesToQuitAndZQuitsWhileUpThenZOpensTheMenu()
    {
        var cursor = Add<cursor1>();
        Add<enter>();
        // Run(1, key) holds the key for one frame, and GetKeyDown is true only in the first held
        // frame, so this is one press and one expected play.
        Run(1, "down");
        Assert.Equal(0f, cursor1.cursor);
        Assert.Equal(1, cursor.GetComponent<AudioSource>().plays);
        Run(1, "z");
        Assert.Equal(-3.27f, cursor.transform.position.y);
        // Run does not stop on Engine.quit, so the same objects take the up and z that follow.
        Assert.True(Engine.quit);
        Run(1, "up");
        Assert.Equal("menu", Run(1, "z"));
    }

    [Fact]
    public void MenuStepsOncePerPressAndOpensEachEntry()
    {
        Add<cursor2>();
        Add<enter2>();
        // This load empties the scene, so cursor2 and enter2 are added again after it.
        Assert.Equal("sentaku", Run(1, "z"));
        Add<cursor2>();
        Add<enter2>();
        // Three frames of down are still one press, so cursor02 moves only once.
        Run(3, "down");
        Assert.Equal(1f, cursor2.cursor02);
        Assert.Equal("sousa1", Run(1, "z"));
        var cursor = Add<cursor2>();
        Add<enter2>();
        Run(7);
        Run(1, "down");
        Assert.Equal(0f, cursor2.cursor02);
        Run(1, "up");
        Run(7);
        Run(1, "up");
        Assert.Equal(2f, cursor2.cursor02);
        Run(1, "down");
        Run(7);
        Run(1, "down");
        // This cursor2 took five presses (down, up, up, down, down), one play each.
        Assert.Equal(5, cursor.GetComponent<AudioSource>().plays);
        Assert.Equal("taitolu", Run(1, "z"));
    }

    [Fact]
    public void MenuWaitsWhileSavingAndSavespawnerSpawnsOnce()
    {
        var spawner = Add<savespawner>();
        spawner.save = Engine.Prefab("save");
        Add<cursor2>();
        Add<enter2>();
        // With enter2.save at 1, z loads nothing. The save clone is expected to appear after more
        // than 10 frames and within 40, and only once; clones take the prefab's name, which Find
        // matches.
        enter2.save = 1;
        Run(1, "down");
        Assert.Null(Run(1, "z"));
        Assert.Equal(2f, cursor2.cursor02);
        Run(9);
        Assert.Null(Find("save"));
        Run(30);
        Assert.Single(Engine.objects, o => o.name == "save");
    }

    [Fact]
    public void StageSelectOpensStagesAsTheyAreCleared()
    {
        Add<save>();
        var selectors = new Component[] { Add<vs2spawner>(), Add<vs3>(), Add<ed>() };
        Add<cursor3>();
        Add<enter3>();
        Run(1, "down");
        Assert.All(selectors, s => Assert.Equal(22f, s.transform.position.z));
        Assert.Equal(0f, cursor3.cursor03);
        Run(1, "up");
        Assert.Equal(5f, cursor3.cursor03);
        Assert.Equal("nowloading", Run(1, "z"));

        // These prefs live only in memory, and the scene load does not reset them, so the objects
        // added next run with all three at 1.
        PlayerPrefs.SetFloat("cleardata", 1);
        PlayerPrefs.SetFloat("cleardata2", 1);
        PlayerPrefs.SetFloat("cleardata3", 1);
        Add<save>();
        selectors = new Component[] { Add<vs2spawner>(), Add<vs3>(), Add<ed>() };
        Add<cursor3>();
        Add<enter3>();
        Run(1, "down");
        Assert.All(selectors, s => Assert.Equal(-1f, s.transform.position.z));
        Assert.Equal("nowloading2", Run(1, "z"));
    }

    [Theory]
    [InlineData(1, "4 0 0 0 4 5")]
    [InlineData(2, "4 3 0 0 3 4")]
    [InlineData(3, "4 3 1 0 1 3")]
    public void StageSelectStepsSkipTheEntriesNotYetOpen(int cleared, string steps)
    {
        // The save statics are set directly and no save object is added. In the first row the
        // cursor reaches 0 after two downs, stays there for two more, then climbs to 4 and 5. In
        // the third row 2 never shows.
        save.save1 = 1;
        save.save2 = cleared >= 2 ? 1 : 0;
        save.save3 = cleared >= 3 ? 1 : 0;
        Add<cursor3>();
        var seen = "";
        foreach (var key in new[] { "down", "down", "down", "down", "up", "up" })
        {
            Run(1, key);
            Run(7);
            seen += " " + cursor3.cursor03;
        }
        Assert.Equal(steps, seen.Trim());
    }

    [Fact]
    public void StageSelectZLoadsTheSceneOfEachEntry()
    {
        foreach (var (entry, scene) in new[] { (5f, "nowloading"), (4f, "nowloading2"), (3f, "nowloading3"), (1f, "ed1"), (0f, "menu") })
        {
            cursor3.cursor03 = entry;
            Add<enter3>();
            // Input is not cleared by a scene load, so the last loop's z would still count as
            // held. This key-free frame lets the next z register as a press.
            Run(1);
            Assert.Equal(scene, Run(1, "z"));
        }
    }

    [Fact]
    public void ControlsTurnOnePageAZAndTheEighthReturnsToTheMenu()
    {
        var pages = new GameObject[9];
        // Each page is stored at its own number, so indexes 0 and 1 stay null. Every page prefab
        // and the scene's sousa get the same seven fields. Instantiate copies public fields, so
        // each clone keeps those references.
        for (int i = 2; i <= 8; i++) pages[i] = Prefab<sousa>();
        for (int i = 2; i <= 8; i++) pages[i].name = "s" + i;
        Action<sousa> wire = page => { for (int i = 2; i <= 8; i++) typeof(sousa).GetField("s" + i).SetValue(page, pages[i]); };
        for (int i = 2; i <= 8; i++) wire(pages[i].GetComponent<sousa>());
        wire(Add<sousa>());
        Add<sousaback>();
        Run(1, "z");
        Run(1);
        Run(1, "z");
        Assert.Equal(1f, sousaback.sousaban);
        // Positions are compared through ToString, which rounds to two decimals.
        Assert.Equal(new Vector3(-9.09f, 5.8f, -1).ToString(), Find("s2").transform.position.ToString());
        for (int page = 3; page <= 8; page++)
        {
            Run(12);
            Run(1, "z");
            Run(1);
            Assert.NotNull(Find("s" + page));
        }
        Run(12);
        Assert.Equal("menu", Run(1, "z"));
        Assert.Equal(0f, sousaback.sousaban);
    }

    [Fact]
    public void ControlsXReturnsToTheMenuOnlyOutsideThePageTurnWait()
    {
        Add<sousaback>();
        Run(1, "z");
        Assert.Null(Run(1, "x"));
        Run(12);
        Assert.Equal("menu", Run(1, "x"));
        Assert.Equal(0f, sousaback.sousaban);
    }

    [Fact]
    public void StageIntroLoadsItsStageAfterTwoSeconds()
    {
        foreach (var (intro, scene) in new[] { (typeof(stage1), "vs1"), (typeof(stage2), "vs2"), (typeof(stage3), "vs3") })
        {
            Engine.Add(intro.Name).AddComponent(intro);
            // 118 frames are about 1.97 s and 121 frames about 2.02 s, so the load must fall in
            // that window. The load also clears this intro before the next one is added.
            Assert.Null(Run(118));
            Assert.Equal(scene, Run(3));
        }
    }

    [Fact]
    public void GoSpawnsItsMusicOnceAndCountSpawnsNextOnlyWhileTheStageIsLive()
    {
        var go = Add<goscript>();
        go.BGM = Engine.Prefab("BGM");
        var count = Add<countscript>();
        count.tugi = Engine.Prefab("tugi");
        // The tugi clone is expected between 60 and 62 frames, one BGM by 122 frames, and goscript
        // gone by 182.
        Run(59);
        Assert.Null(Find("BGM"));
        Assert.Null(Find("tugi"));
        Run(3);
        Assert.NotNull(Find("tugi"));
        Run(60);
        Assert.Single(Engine.objects, o => o.name == "BGM");
        Assert.NotNull(Find("goscript"));
        Run(60);
        Assert.Null(Find("goscript"));

        playerscript1.die = 1;
        Add<countscript>().tugi = Engine.Prefab("tugi2");
        Run(120);
        Assert.Null(Find("tugi2"));
        Assert.NotNull(Find("countscript"));
    }

    [Fact]
    public void CreditsPlayMusicAndScrollToTheMenuAndXLeavesAtOnce()
    {
        Add<edbgm>().bgm = Engine.Prefab("bgm");
        var roll = Add<endroll>(y: 125.95f);
        // After 119 frames the credits have not moved and no bgm exists. The menu load within five
        // more frames removes them, so edback runs alone.
        Assert.Null(Run(119));
        Assert.Equal(125.95f, roll.transform.position.y);
        Assert.Null(Find("bgm"));
        Assert.Equal("menu", Run(5));
        Add<edback>();
        Assert.Equal("menu", Run(1, "x"));
    }

    [Fact]
    public void QuitButtonQuits()
    {
        // No frame runs here, since Application.Quit sets Engine.quit at once.
        Add<finish>().StartButton();
        Assert.True(Engine.quit);
    }
}
