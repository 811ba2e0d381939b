/*
 * The stage scripts are played against one another through the Engine's collision and frame loop,
 * checking which objects go and which clones come. Engine.Clear empties the scene but keeps the
 * scripts' statics, so tests that loop with it reset die, clear or camerastop themselves.
 * Positions are compared through ToString, which rounds to two decimals, or with a precision in
 * decimal places.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class StageTests : Game
{
    /// <summary>
    /// The box has only a BoxCollider and a tag. Overlap is tested as |dx| * 2 &lt; sx + tx on each
    /// axis, so a unit box at the origin touches an object Add places there (0 &lt; 2) but not one
    /// at x 1 (2 &lt; 2 is false). A larger width widens the box along x.
    /// </summary>
    static GameObject Box(string tag, float y = 0, float width = 1)
    {
        var gameObject = Engine.Add("box", tag);
        gameObject.transform.position = new Vector3(0, y, 0);
        gameObject.AddComponent<BoxCollider>().size = new Vector3(width, 1, 1);
        return gameObject;
    }

    [Fact]
    public void PlayerWalksAfterTheIntroAndTheCameraFollowsWithinItsLimits()
    {
        var player = Add<playerscript1>();
        player.gennkai = 0.3f;
        var camera = Add<camerascript>();
        camera.hidari = 0.2f;
        // 240 frames, which is 4 s, of right leave the player at 0; the next five frames move it
        // to 0.45.
        Run(240, "right");
        Assert.Equal(0f, player.transform.position.x);
        Run(5, "right");
        Assert.Equal(0.45f, player.transform.position.x, 4);
        Assert.Equal(0.3f, camera.transform.position.x, 4);
        // One left frame turns the player to 180 and moves it back 0.15, and the camera from 0.3
        // to 0.15.
        Run(1, "left");
        Assert.Equal(180f, player.transform.rotation.eulerAngles.y);
        Assert.Equal(0.3f, player.transform.position.x, 4);
        Assert.Equal(0.15f, camera.transform.position.x, 4);
        Run(1, "left");
        Assert.Equal(180f, player.transform.rotation.eulerAngles.y);
        // With kamae.kamae1 at 1, the camera reaches -0.1 and holds there on the next left.
        kamae.kamae1 = 1;
        Run(1, "left");
        Assert.Equal(-0.1f, camera.transform.position.x, 4);
        Run(1, "left");
        Assert.Equal(-0.1f, camera.transform.position.x, 4);
        kamae.kamae1 = 0;
        player.transform.position = new Vector3(-1, 0, 0);
        Run(1, "right");
        Assert.Equal(0f, player.transform.rotation.eulerAngles.y);
        Assert.Equal(-0.1f, camera.transform.position.x, 4);
        camera.transform.position = new Vector3(0.1f, 0, 0);
        // With camerastop at 1, the camera stays at 0.1 while left is held.
        camerascript.camerastop = 1;
        Run(1, "left");
        Assert.Equal(0.1f, camera.transform.position.x, 4);
    }

    [Fact]
    public void PlayerAndAimBoundsAreCheckedBeforeEachStep()
    {
        playerscript1.ready = 1;
        var player = Add<playerscript1>(x: 0.3f, y: -2.1f);
        player.gennkai = 0.3f;
        var camera = Add<camerascript>(x: 3);
        camera.hidari = 5;
        // Three held frames give only one step on each axis, 0.15 across and 0.12 down, so the
        // test expects the two later steps to be refused at the bounds.
        Run(3, "right", "down");
        Assert.Equal(new Vector3(0.45f, -2.22f, 0).ToString(), player.transform.position.ToString());
        Assert.Equal(3f, camera.transform.position.x);
        player.transform.position = new Vector3(-9, 4.6f, 0);
        Run(3, "left", "up");
        Assert.Equal(new Vector3(-9.15f, 4.72f, 0).ToString(), player.transform.position.ToString());
        player.transform.position = new Vector3(121, 0, 0);
        Run(1, "left");
        Assert.Equal(3f, camera.transform.position.x);

        // Engine.Clear keeps the statics, so the migi and hidari values set next apply to the
        // kamae alone in the scene.
        Engine.Clear();
        playerscript1.migi = 1;
        playerscript1.hidari = 0;
        var aim = Add<kamae>(x: 0.1f, y: -1.5f);
        aim.migi = 0.1f;
        // The aim also moves one step per axis in three frames: 0.1 across and 0.08 down.
        Run(3, "right", "down");
        Assert.Equal(new Vector3(0.2f, -1.58f, 0).ToString(), aim.transform.position.ToString());
        aim.transform.position = new Vector3(-9, 4.6f, 0);
        Run(3, "left", "up");
        Assert.Equal(new Vector3(-9.1f, 4.68f, 0).ToString(), aim.transform.position.ToString());
    }

    [Fact]
    public void GrabTurnsIntoTheCatchFormAndBackIntoThePlayer()
    {
        playerscript1.ready = 1;
        var player = Add<playerscript1>();
        // The catch prefab holds a player prefab, and Instantiate copies public fields, so the
        // catch clone keeps it. Prefab names each object after its script, so Find by script name
        // matches clones.
        player.take = Prefab<catchscript>(c => c.player = Prefab<playerscript1>(), "catch");
        Run(1, "z");
        Assert.Null(Find("playerscript1"));
        Assert.NotNull(Find("catchscript"));
        Assert.Equal(1f, catchscript.hand);
        // The player is back by 13 frames with camerastop at 1. By 20 frames, hand and camerastop
        // are both back at 0.
        Run(12);
        Assert.NotNull(Find("playerscript1"));
        Assert.Null(Find("catchscript"));
        Assert.Equal(1f, camerascript.camerastop);
        Run(7);
        Assert.Equal(0f, catchscript.hand);
        Assert.Equal(0f, camerascript.camerastop);
    }

    [Fact]
    public void CatchTakesTheFormOfTheItemItTouches()
    {
        // Each pass sets only the catchscript field named after the form. The tagged box at the
        // origin touches the catch on the first frame, and the form is expected to appear at y
        // 0.6.
        foreach (var (tag, form) in new[] { ("tubo", "kamae"), ("timer", "timeryuurei"), ("huku", "huku"), ("tikuwa", "tikuwa") })
        {
            Engine.Clear();
            camerascript.camerastop = 1;
            var grab = Add<catchscript>("catch");
            typeof(catchscript).GetField(form).SetValue(grab, Engine.Prefab(form));
            Box(tag);
            Run(1);
            Assert.Null(Find("catchscript"));
            Assert.Equal(0.6f, Find(form).transform.position.y);
            Assert.Equal(0f, camerascript.camerastop);
        }
        Engine.Clear();
        Add<catchscript>("catch");
        Box("tuta");
        Run(1);
        Assert.Equal(new[] { "box" }, Engine.objects.Select(o => o.name));
    }

    [Fact]
    public void JarIsAimedThrownAndBreaksOnTheStage()
    {
        // The floor is 100 wide at y -5. Being one unit high, it touches only what comes within 1
        // of that height.
        Box("stage", -5, 100);
        Add<tubo>("tubo");
        Add<catchscript>("catch").kamae = Prefab<kamae>(k =>
        {
            k.migi = 5;
            k.nagetto = Prefab<nage>(n =>
            {
                n.tubo = Prefab<throwtubo>(t => t.ware = Prefab<tuboware>(w => w.konagona = Prefab<tubokonagona>()), "tubo");
                n.nagego = Prefab<nage2>(n2 => n2.player = Engine.Prefab("player"));
            });
        });
        // The tubo and the catch overlap at the origin, so one frame takes the tubo and brings the
        // kamae clone.
        Run(1);
        Assert.Null(Find("tubo"));
        var aim = Find("kamae");
        Run(1, "left", "down");
        Assert.Equal(new Vector3(-0.1f, 0.52f, 0).ToString(), aim.transform.position.ToString());
        Assert.Equal(180f, aim.transform.rotation.eulerAngles.y);
        Run(1, "z");
        Assert.Equal(1f, camerascript.camerastop);
        Run(2);
        var jar = Find("throwtubo");
        // Counting from the z: throwtubo appears after 2 frames, nage2 by 8, the player by 20 with
        // camerastop back at 0, throwtubo is gone by 30 and shards appear by 34.
        Assert.Equal(new Vector3(-0.4f, 3.22f, 0).ToString(), jar.transform.position.ToString());
        Run(6);
        Assert.NotNull(Find("nage2"));
        Run(12);
        Assert.NotNull(Find("player"));
        Assert.Equal(0f, camerascript.camerastop);
        Run(10);
        Assert.Null(Find("throwtubo"));
        Run(4);
        var shard = Find("tubokonagona");
        var x = shard.transform.position.x;
        Run(60);
        Assert.True(shard.transform.position.x < x - 2.9f);
        Run(60);
        Assert.Null(Find("tubokonagona"));
    }

    [Fact]
    public void NoiseScaresAWalkerAndFillsTheGauge()
    {
        // The walker and its aruki prefab get the same settings, so the renewed walker has them
        // too.
        Action<tyugakusei1> scene = w =>
        {
            w.hayasa = -0.05f;
            w.kyouhu = 2;
            w.nice = Prefab<nicegood>();
            w.damage = Engine.Prefab("damage");
        };
        var walker = Add<tyugakusei1>("enemy", x: 5);
        scene(walker);
        walker.aruki = Prefab(scene, "enemy");
        Run(42);
        var renewed = Find("tyugakusei1");
        Assert.NotSame(walker.gameObject, renewed);
        // 2.9 matches 5 - 42 × 0.05, so the renewed walker stands where the first one walked to.
        Assert.Equal(2.9f, renewed.transform.position.x, 3);
        // The sound is placed at the walker's x with y 0, so their boxes overlap on the next
        // frame.
        var sound = Add<soundscript>("sound", x: renewed.transform.position.x);
        Run(1);
        Assert.Null(Find("tyugakusei1"));
        Assert.Null(Find("soundscript"));
        Assert.Equal(2f, kyouhudoscript.kyouhudo);
        Assert.NotNull(Find("damage"));
        Run(1);
        Assert.Equal(1.6f + 0.06f, Find("nicegood").transform.position.y, 4);
        Run(60);
        Assert.Null(Find("nicegood"));
    }

    [Fact]
    public void WalkersBecomeVer2OnceAndLoseTheStageToAJarOrOku()
    {
        // Both walkers see kyouhudo 12, but only one ver2 clone is expected.
        Add<tyugakusei1>().ver2 = Engine.Prefab("ver2");
        Add<tyugakusei1>().ver2 = Engine.Prefab("ver2");
        kyouhudoscript.kyouhudo = 12;
        Run(2);
        Assert.Single(Engine.objects, o => o.name == "ver2");
        Assert.Equal(1f, tyugakusei1.v2);
        foreach (var tag in new[] { "tubo", "oku" })
        {
            // Engine.Clear keeps playerscript1.die, so it is reset before each tag is tried.
            Engine.Clear();
            playerscript1.die = 0;
            Add<tyugakusei1>("enemy");
            Box(tag);
            Run(1);
            Assert.Equal(1f, playerscript1.die);
        }
    }

    [Fact]
    public void WatcherTurnsAroundAndIsRenewed()
    {
        var watcher = Add<damagescript>("enemy");
        watcher.kankaku = 1;
        watcher.kankaku2 = 0.5f;
        watcher.zure = 0.4f;
        watcher.tyugakusei = Engine.Prefab("tyugakusei");
        watcher.tyugakusei2 = Engine.Prefab("tyugakusei2");
        // 61 frames are just over 1 s; by then the watcher should face 180 and have moved 0.4
        // left.
        Run(61);
        Assert.Equal(1f, damagescript.hurimuki);
        Assert.Equal(-0.4f, watcher.transform.position.x, 4);
        Assert.Equal(180f, watcher.transform.rotation.eulerAngles.y);
        tyugakusei1.v2 = 1;
        // 31 frames after tyugakusei1.v2 is set, only the tyugakusei2 clone is expected, at x 0.
        Run(31);
        Assert.Null(Find("damagescript"));
        Assert.Null(Find("tyugakusei"));
        Assert.Equal(0f, Find("tyugakusei2").transform.position.x, 4);
        Assert.Equal(0f, damagescript.hurimuki);
    }

    [Fact]
    public void NoiseHitsTheWatcherSlideItAndDelayItsTurn()
    {
        var watcher = Add<damagescript>("enemy");
        watcher.kankaku = 1;
        watcher.kyouhu = 3;
        watcher.kyori = 0.1f;
        watcher.good = Engine.Prefab("good");
        watcher.damage2 = Engine.Prefab("damage2");
        Add<soundscript>("sound");
        Run(40);
        Assert.NotNull(Find("good"));
        Assert.Equal(3f, kyouhudoscript.kyouhudo);
        Assert.Equal(-3f, watcher.transform.position.x, 3);
        // Even 160 frames in, with kankaku at 1, hurimuki stays at 0.
        Run(120);
        Assert.Equal(0f, damagescript.hurimuki);
        // With the watcher at x -3, the 100 wide box still overlaps it, since 6 < 101.
        Box("tubo", 0, 100);
        Run(2);
        Assert.Equal(1f, playerscript1.die);
        Assert.Null(Find("damagescript"));
        Assert.NotNull(Find("damage2"));
    }

    [Fact]
    public void FullGaugeClearsTheStageSavesItAndReturnsToTheMenu()
    {
        // The 22 pieces share one name, so they are kept by index; each script type is looked up
        // by name through reflection.
        var pieces = Enumerable.Range(0, 22).Select(i => Engine.Add("piece", "Untagged")).ToArray();
        for (int i = 0; i < 22; i++) pieces[i].AddComponent(typeof(cursor1).Assembly.GetType("kyouhudoscript" + (i == 0 ? "" : i)));
        pieces[21].GetComponent<kyouhudoscript21>().k22 = Engine.Prefab("k22");
        Add<stageclear>();
        Add<stageclear2>();
        Add<stageclear3>();
        Add<bgmscript>();
        Add<clerorover>().clear = Prefab<clear>();
        playerscript1.migi = 0;
        kamae.kamae1 = 1;
        // For each i, one frame brings piece i to z -30 and removes piece i - 1, which then tests
        // false through Object's bool operator.
        for (int i = 1; i <= 21; i++)
        {
            kyouhudoscript.kyouhudo = i;
            Run(1);
            Assert.Equal(-30f, pieces[i].transform.position.z);
            Assert.False(pieces[i - 1]);
        }
        kyouhudoscript.kyouhudo = 22;
        Run(1);
        Assert.Equal(1f, playerscript1.clear);
        Assert.Equal(-30f, Find("k22").transform.position.z);
        Run(1);
        Assert.Null(Find("bgmscript"));
        // Counting from the frame that set 22, the clear clone is absent after 90 frames and
        // present after 92, and the menu load comes within 150 more.
        Run(88);
        Assert.Null(Find("clear"));
        Run(2);
        Assert.NotNull(Find("clear"));
        Assert.Equal("menu", Run(150));
        Assert.Equal(new[] { 0f, 0f, 1f, 0f }, new[] { playerscript1.clear, kyouhudoscript.kyouhudo, playerscript1.migi, kamae.kamae1 });
        // Engine.Clear drops the prefs held in memory, so these values are read back from
        // PlayerPrefs.txt and pass only if they were saved.
        Engine.Clear();
        Assert.Equal(new[] { 1f, 1f, 1f }, new[] { "cleardata", "cleardata2", "cleardata3" }.Select(PlayerPrefs.GetFloat));
    }

    [Fact]
    public void LastGaugePieceStillComesForwardWhenItsCountIsSkipped()
    {
        var piece = Add<kyouhudoscript21>();
        piece.k22 = Engine.Prefab("k22");
        // At kyouhudo 23, which skips 22, the last piece is still expected to bring k22 forward
        // and go.
        kyouhudoscript.kyouhudo = 23;
        Run(1);
        Assert.Equal(-30f, Find("k22").transform.position.z);
        Assert.Null(Find("kyouhudoscript21"));
    }

    [Fact]
    public void TouchingAnEnemyEndsEveryFormAndShowsGameOver()
    {
        playerscript1.ready = 1;
        var dead = Engine.Prefab("dead");
        var player = Add<playerscript1>();
        player.dead = dead;
        // The six other forms stand at x 9, out of the enemy box's reach (18 < 2 is false), so
        // only the player touches it; clerorover at x 20 is likewise out of reach.
        var forms = new MonoBehaviour[] { Add<deadscript>(x: 9), Add<catchscript>(x: 9), Add<kamae>(x: 9), Add<nage>(x: 9), Add<nage2>(x: 9), Add<yaburi>(x: 9) };
        foreach (var form in forms) form.GetType().GetField("dead").SetValue(form, dead);
        Add<clerorover>(x: 20).gameover = Prefab<gameover>();
        Box("enemy");
        Run(1);
        Assert.Equal(1f, playerscript1.die);
        Assert.Equal(1f, camerascript.camerastop);
        Assert.Single(Engine.objects, o => o.name == "dead" && o.transform.position.x == 0);
        Run(1);
        // On the next frame each form is gone, and each has left a dead clone at its own x of 9.
        Assert.All(forms, form => Assert.False(form.gameObject));
        Assert.Equal(6, Engine.objects.Count(o => o.name == "dead" && o.transform.position.x == 9));
        // As with the clear, gameover is absent at 90 frames and present at 92, followed by the
        // menu and die back at 0.
        Run(88);
        Assert.Null(Find("gameover"));
        Run(2);
        Assert.NotNull(Find("gameover"));
        Assert.Equal("menu", Run(150));
        Assert.Equal(0f, playerscript1.die);
    }

    [Fact]
    public void EachFormLeavesDead2ToLightAndWinsOnClear()
    {
        foreach (var type in new[] { typeof(playerscript1), typeof(deadscript), typeof(catchscript), typeof(kamae), typeof(nage), typeof(nage2), typeof(yaburi) })
        {
            Engine.Clear();
            playerscript1.die = 0;
            playerscript1.clear = 0;
            // Engine.Add gives no collider, so one is added for the light box to touch. GetField
            // needs public dead, dead2 and win fields on all seven types.
            var form = Engine.Add(type.Name).AddComponent(type);
            form.gameObject.AddComponent<BoxCollider>();
            type.GetField("dead").SetValue(form, Engine.Prefab("dead"));
            type.GetField("dead2").SetValue(form, Engine.Prefab("dead2"));
            type.GetField("win").SetValue(form, Engine.Prefab("win"));
            Box("light");
            Run(1);
            Assert.Equal(1f, playerscript1.die);
            Assert.Single(Engine.objects, o => o.name == "dead2");
            Assert.Null(Find("dead"));
            Assert.Null(Find(type.Name));

            Engine.Clear();
            playerscript1.die = 0;
            playerscript1.clear = 1;
            camerascript.camerastop = 0;
            // This form has no collider and only win set; with clear at 1 it should give win and
            // set camerastop within one frame.
            type.GetField("win").SetValue(Engine.Add(type.Name).AddComponent(type), Engine.Prefab("win"));
            Run(1);
            Assert.NotNull(Find("win"));
            Assert.Null(Find(type.Name));
            Assert.Equal(1f, camerascript.camerastop);
        }
    }

    [Fact]
    public void TimerGhostAppearsAheadOfTheFacingAndFalls()
    {
        playerscript1.migi = 0;
        playerscript1.hidari = 1;
        var ghost = Add<timer1>();
        var falling = Add<timer2>();
        Add<timer3>();
        // With hidari at 1, the ghost is expected at x -1 facing 180 after one frame.
        Run(1);
        Assert.Equal(new Vector3(-1, 2.9f, 0).ToString(), ghost.transform.position.ToString());
        Assert.Equal(180f, ghost.transform.rotation.eulerAngles.y);
        Run(58);
        Assert.NotNull(Find("timer3"));
        Run(2);
        Assert.Null(Find("timer3"));
        Run(60);
        Assert.InRange(ghost.transform.position.y, -3.8f, -3.7f);
        Assert.InRange(falling.transform.position.y, -3.8f, -3.7f);
    }

    [Fact]
    public void ChikuwaFliesUntilItHitsAndTheBlastCameraShakesAndSettles()
    {
        Box("stage", -5, 100);
        var chikuwa = Add<throwtikuwa>();
        Run(1);
        Assert.Equal(new Vector3(0.4f, 1.7f, 0).ToString(), chikuwa.transform.position.ToString());
        Assert.Equal("bakuhatuoti", Run(25));
        // The load cleared the floor along with everything else, so this part has only a new
        // chikuwa at y -2 and an enemy box. The load is expected on its first frame.
        Add<throwtikuwa>("Untagged", y: -2);
        Box("enemy", 0);
        Assert.Equal("bakuhatuoti", Run(1));

        var camera = Add<bakuhacamera>();
        // At 119 frames the camera is at z -17.85. Within 3 more frames y is off by 0.5 to 2, and
        // 180 frames later the camera is back at (0, 0, -10).
        Run(119);
        Assert.Equal(new Vector3(0, 0, -17.85f).ToString(), camera.transform.position.ToString());
        Run(3);
        Assert.InRange(Math.Abs(camera.transform.position.y), 0.5f, 2f);
        Run(180);
        Assert.Equal(new Vector3(0, 0, -10).ToString(), camera.transform.position.ToString());
    }

    [Fact]
    public void VineGivesItsGhostWhichPullsAndGivesThePlayerBack()
    {
        playerscript1.migi = 0;
        playerscript1.hidari = 1;
        // The tuta box touches the catch at the origin, so both go in one frame. After z and an
        // empty frame the hikitigiriscript clone is at x -2. The player returns there facing 180,
        // between 29 and 32 frames after the z.
        Add<tuta>("tuta").tutayuurei = Prefab<tutayuurei>(t => t.hikitigiri = Prefab<hikitigiriscript>(h => h.player = Engine.Prefab("player")));
        Add<catchscript>("catch");
        Run(1);
        Assert.Null(Find("tuta"));
        Assert.Null(Find("catchscript"));
        Run(1, "z");
        Run(1);
        Assert.Equal(-2f, Find("hikitigiriscript").transform.position.x);
        Run(27);
        Assert.Null(Find("player"));
        Run(3);
        Assert.Equal(-2f, Find("player").transform.position.x);
        Assert.Equal(180f, Find("player").transform.rotation.eulerAngles.y);
    }

    [Fact]
    public void TearingPoseGivesThePlayerBackAfterHalfASecond()
    {
        camerascript.camerastop = 1;
        Add<yaburi>().player = Engine.Prefab("player");
        // 29 frames are just under 0.5 s and 31 just over; the player clone returns between them,
        // and camerastop drops to 0.
        Run(29);
        Assert.Null(Find("player"));
        Assert.Equal(1f, camerascript.camerastop);
        Run(2);
        Assert.NotNull(Find("player"));
        Assert.Null(Find("yaburi"));
        Assert.Equal(0f, camerascript.camerastop);
    }
}
