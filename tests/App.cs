using System;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in is static state, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// A run of the app as the start makes it: a fresh engine, the example's scene, the printed
// output captured.
static class App
{
    public static StringWriter Start(bool keepPlayerPrefs = false)
    {
        Engine.Reset();
        if (!keepPlayerPrefs) File.Delete("PlayerPrefs.json");
        kGlobals.textsVisible = kGlobals.windowsVisible = true;
        var output = new StringWriter();
        Console.SetOut(output);
        Scene.Build();
        return output;
    }

    public static void Wait(double seconds) => Engine.Run((int)Math.Round(seconds * 50));
}
