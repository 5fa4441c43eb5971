using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Drives the host as a user does: commands in, the screen out.</summary>
public abstract class HostTest
{
    protected StringWriter errors = new StringWriter();
    protected string screen;

    protected HostTest()
    {
        if (Engine.Scenes.Count == 0) Scenes.Register();
        Time.time = 0;
        Time.timeScale = 1;
        Console.SetError(errors);
    }

    protected string Run(params string[] commands)
    {
        foreach (string command in commands) screen = Host.Do(command);
        return screen;
    }

    /// <summary>The screen line of the active object NAME, without its indent, or null.</summary>
    protected string Line(string name)
    {
        foreach (string line in screen.Split('\n'))
        {
            string shown = line.Trim();
            if (shown == name || shown.StartsWith(name + " ")) return shown;
        }
        return null;
    }
}
