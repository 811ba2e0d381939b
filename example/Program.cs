// The start: does the host's part for the scripts named on the command line, one object each with an
// AudioSource, then runs a frame at 1/60 s for each line of standard input, holding the keys it names.
using System;
using UnityEngine;

foreach (var name in args)
{
    var gameObject = Engine.Add(name);
    gameObject.AddComponent(typeof(cursor1).Assembly.GetType(name, true));
    gameObject.AddComponent<AudioSource>();
}
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
{
    Engine.Hold(line.Split(' ', StringSplitOptions.RemoveEmptyEntries));
    var loaded = Engine.Step(1f / 60f);
    if (loaded != null) Console.WriteLine("scene: " + loaded);
    if (Engine.quit) Console.WriteLine("quit");
}
foreach (var gameObject in Engine.objects) Console.WriteLine(gameObject.name + " " + gameObject.transform.position);
