// Runs the game as the host does (host/Program.cs: the scenes of GameScenes, "Splash" first), in a
// data folder of its own, so that tests don't share save files. One run at a time: the engine is global.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public sealed class GameRun : IDisposable
{
    public readonly string DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
    readonly string language;
    readonly bool debugBuild;

    public GameRun(string language = null, bool debugBuild = false)
    {
        this.language = language;
        this.debugBuild = debugBuild;
        Start();
    }

    // A new start of the app on the same save data.
    public void Start()
    {
        Environment.SetEnvironmentVariable("STANDIN_DATA", DataPath);
        Environment.SetEnvironmentVariable("STANDIN_LANGUAGE", language);
        Environment.SetEnvironmentVariable("STANDIN_DEBUG_BUILD", debugBuild ? "1" : null);
        // The game keeps the language in a static field for the whole process.
        typeof(Localize).GetField("language", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, "");
        Host.Start();
        Engine.Echo = false;
    }

    // A started app that has reached Main with a saved player (prologue done; the tutorial too
    // unless asked otherwise), its fade-in over.
    public static GameRun AtMain(bool tutorialDone = true, string language = null, bool debugBuild = false)
    {
        var run = new GameRun(language, debugBuild);
        run.WaitFor(() => Engine.ActiveScene == "Prologue", 30);
        run.Player.prologue = true;
        run.Player.tutorial = tutorialDone;
        run.Player.Save();
        run.Start();
        run.WaitFor(() => Engine.ActiveScene == "Main", 30);
        run.Wait(5);
        return run;
    }

    public Models.Player Player { get { return Models.GameData.SharedInstance.player; } }

    public string Scene { get { return Engine.ActiveScene; } }

    public string Do(string command) { return Host.Execute(command); }

    public void Wait(float seconds) { Engine.Run(seconds); }

    // Runs frames until the condition holds; fails the test after maxSeconds of game time.
    public void WaitFor(Func<bool> condition, float maxSeconds)
    {
        for (float t = 0; t < maxSeconds; t += Engine.FrameTime)
        {
            if (condition()) return;
            Engine.Step();
        }
        Assert.True(condition(), "condition not met after " + maxSeconds + " s in scene " + Engine.ActiveScene);
    }

    public static T Find<T>() where T : UnityEngine.Object { return UnityEngine.Object.FindObjectOfType<T>(); }

    public static GameObject Named(string name) { return Engine.LiveObjects().FirstOrDefault(o => o.name == name); }

    public void AssertNoErrors() { Assert.True(Engine.Errors.Count == 0, string.Join("\n", Engine.Errors)); }

    public void Dispose()
    {
        Engine.Reset();
        if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
    }
}
