// The start: builds the scene, then feeds the engine stand-in one input line at a time until the
// input ends or the app quits. The commands are listed in README.md.
using System;
using System.Globalization;
using UnityEngine;

Scene.Build();
string line;
while (!Engine.quit && (line = Console.ReadLine()) != null)
{
    string[] words = line.Trim().Split(' ', 2);
    string arg = words.Length > 1 ? words[1].Trim() : "";
    switch (words[0])
    {
        case "wait": Engine.Run((int)Math.Round(double.Parse(arg, CultureInfo.InvariantCulture) * 50)); break;
        case "touch": Engine.touch = true; Engine.Run(1); break;
        case "click": Engine.click = arg; Engine.mouseDown = true; Engine.Run(1); break;
        case "escape": Scene.quitScreen.DoQuitScreen(); break;
        case "choose": Scene.quitScreen.DoQuitScreenAction(arg); break;
        case "screen":
            string[] size = arg.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            Screen.width = int.Parse(size[0]);
            Screen.height = int.Parse(size[1]);
            break;
        case "quality": QualitySettings.SetQualityLevel(int.Parse(arg)); break;
        case "platform": Application.platform = Enum.Parse<RuntimePlatform>(arg); break;
        case "": break;
        default: Console.WriteLine("unknown command: " + line); break;
    }
}
