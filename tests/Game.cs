using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a clean engine, no saved prefs and the scripts' statics as at launch.
public abstract class Game
{
    static readonly Dictionary<FieldInfo, object> launch = typeof(cursor1).Assembly.GetTypes()
        .SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .ToDictionary(field => field, field => field.GetValue(null));

    protected Game()
    {
        Engine.Clear();
        Engine.ClearPrefs();
        foreach (var (field, value) in launch) field.SetValue(null, value);
    }

    // An object in the scene as its scene would hold it: the script, an AudioSource and a BoxCollider.
    protected static T Add<T>(string tag = "Untagged", float x = 0, float y = 0, float z = 0) where T : Component
    {
        var gameObject = Engine.Add(typeof(T).Name, tag);
        gameObject.transform.position = new Vector3(x, y, z);
        gameObject.AddComponent<AudioSource>();
        gameObject.AddComponent<BoxCollider>();
        return gameObject.AddComponent<T>();
    }

    // A prefab of the script, its inspector fields set by set.
    protected static GameObject Prefab<T>(Action<T> set = null, string tag = "Untagged") where T : Component
    {
        var gameObject = Engine.Prefab(typeof(T).Name, tag);
        gameObject.AddComponent<AudioSource>();
        gameObject.AddComponent<BoxCollider>();
        var component = gameObject.AddComponent<T>();
        set?.Invoke(component);
        return gameObject;
    }

    // Runs frames at 1/60 s holding the keys; gives the last scene loaded, or null.
    protected static string Run(int frames, params string[] keys)
    {
        string loaded = null;
        for (int i = 0; i < frames; i++)
        {
            Engine.Hold(keys);
            loaded = Engine.Step() ?? loaded;
        }
        return loaded;
    }

    protected static GameObject Find(string name) => Engine.objects.FirstOrDefault(o => o.name == name);
}
