/*
 * Spawners and short-lived stage objects are checked by counting or finding objects by name after
 * set numbers of 1/60 s frames. Prefab clones keep the prefab's name, so Count sees them. Random
 * outcomes are given a frame cap or a set of allowed values.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class SpawnerTests : Game
{
    static int Count(string name) => Engine.objects.Count(o => o.name == name);

    [Fact]
    public void SpawnersSpawnTheirCountAndGoAsTheirKindSays()
    {
        var spawner1 = Add<spawner>();
        spawner1.nannka = Engine.Prefab("a");
        spawner1.kaisuu = 3;
        spawner1.heri = 1;
        spawner1.kannkaku = 0.5f;
        var once = Add<spawner2>();
        once.nannka = Engine.Prefab("b");
        once.kannkaku = 0.5f;
        var stays = Add<spawner3>();
        stays.nannka = Engine.Prefab("c");
        stays.kannkaku = 0.5f;
        // 29 frames are under 0.5 s and 31 are over, so each spawner's first clone must land
        // between them.
        Run(29);
        Assert.Equal(new[] { 0, 0, 0 }, new[] { Count("a"), Count("b"), Count("c") });
        Run(2);
        Assert.Equal(new[] { 1, 1, 1 }, new[] { Count("a"), Count("b"), Count("c") });
        Assert.Null(Find("spawner2"));
        Run(60);
        // By 91 frames, spawner has made its three and gone, while spawner3 stays after making
        // one.
        Assert.Equal(3, Count("a"));
        Assert.Null(Find("spawner"));
        Assert.Equal(1, Count("c"));
        Assert.NotNull(Find("spawner3"));
    }

    [Fact]
    public void ItSpawnerSpawnsOnItsRareRollUntilItsCountIsSpent()
    {
        var spawner = Add<itspawner>();
        spawner.it = Engine.Prefab("it");
        spawner.kaisuu = 2;
        spawner.heri = 1;
        spawner.kannkaku = 0;
        Run(5);
        Assert.NotNull(Find("itspawner"));
        // The loop stops as soon as itspawner is gone, and caps the random wait at 10000 frames.
        for (int i = 0; i < 10000 && Find("itspawner") != null; i++) Run(1);
        Assert.Equal(2, Count("it"));
        Assert.Null(Find("itspawner"));
        // A second itspawner with default fields is expected to go within one frame and add no
        // clone.
        Add<itspawner>().it = Engine.Prefab("it");
        Run(1);
        Assert.Null(Find("itspawner"));
        Assert.Equal(2, Count("it"));
    }

    [Fact]
    public void FlyingHazardsComeForwardAndLeaveTheirFollowers()
    {
        var it = Add<ittobi>();
        it.it2 = Engine.Prefab("it2");
        var snow = Add<yukidama>(x: 50);
        snow.yukiware = Prefab<yukiware>();
        Run(16);
        Assert.Equal(-8f, it.transform.position.z);
        Assert.Equal(-8f, snow.transform.position.z);
        // Taking the smaller of the angle and 360 minus it accepts a 32 degree turn in either
        // direction.
        Assert.Equal(32f, Math.Min(it.transform.rotation.eulerAngles.z, 360 - it.transform.rotation.eulerAngles.z));
        Run(1);
        Assert.Null(Find("ittobi"));
        Assert.Equal(-8.5f, Find("it2").transform.position.z);
        var shard = Find("yukiware");
        Assert.Equal(snow.transform.position.y, shard.transform.position.y);
        Run(60 * 12 + 1);
        Assert.True(shard.transform.position.y < snow.transform.position.y - 100);
        Assert.Null(Find("yukiware"));
    }

    [Fact]
    public void CharmsAndSpiritsPauseWhileTheStageIsOverAndGoWhenTheirTimeIsUp()
    {
        var charms = new Component[] { Add<ohuda1>(), Add<ohuda2>(), Add<ohuda3>(), Add<ohuda4>(), Add<mikodama>() };
        var leaf = Add<otiba>();
        Run(1);
        Assert.Equal("(-0.12, 0.00, 0.00) (0.12, 0.00, 0.00) (-0.05, 0.10, 0.00) (0.05, 0.10, 0.00)", string.Join(" ", charms.Take(4).Select(c => c.transform.position)));
        var spirit = charms[4].transform.position.x;
        Assert.Contains(spirit, new[] { -2.03f, 1.03f, 0f });
        playerscript1.die = 1;
        Run(200);
        playerscript1.die = 0;
        playerscript1.clear = 1;
        Run(200);
        Assert.Equal(-0.12f, charms[0].transform.position.x);
        Assert.Equal(spirit, charms[4].transform.position.x);
        Assert.Null(Find("otiba"));
        Assert.Equal(-0.02f * 180, leaf.transform.position.y, 1);
        playerscript1.clear = 0;
        // Counting only the frames with die and clear both at 0, the charms are still there after
        // 358 frames and gone after 361, about 6 s.
        Run(357);
        Assert.Equal(4, Engine.objects.Count(o => o.name.StartsWith("ohuda")));
        Run(3);
        Assert.DoesNotContain(Engine.objects, o => o.name.StartsWith("ohuda") || o.name == "mikodama");
    }

    [Fact]
    public void RollingSpinsAndBlankGoesAfterHalfASecond()
    {
        var wheel = Add<rolling>();
        Add<hakusi>();
        Run(29);
        // Transform.Rotate wraps angles into the range 0 to 360, so a turn of -58 degrees reads
        // (-58 % 360 + 360) % 360 = 302.
        Assert.Equal(360f - 58, wheel.transform.rotation.eulerAngles.z, 3);
        Assert.NotNull(Find("hakusi"));
        Run(2);
        Assert.Null(Find("hakusi"));
    }
}
