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

    // A new start on the same save data, up to the load of Main.
    public void StartToMain()
    {
        Start();
        WaitFor(() => Scene == "Main", 30);
    }

    // A started app that has reached Main with a saved player (prologue done; the tutorial too
    // unless asked otherwise; on the stage asked), its fade-in over and the day's login bonus card closed.
    public static GameRun AtMain(bool tutorialDone = true, string language = null, bool debugBuild = false, int stage = 1)
    {
        var run = MainLoaded(tutorialDone, language, debugBuild, stage);
        run.Wait(5);
        run.Do("click LoginBonusClose");
        return run;
    }

    // The same just as Main has loaded: every root is awake and no Start has run yet.
    public static GameRun MainLoaded(bool tutorialDone = true, string language = null, bool debugBuild = false, int stage = 1)
    {
        var run = new GameRun(language, debugBuild);
        run.WaitFor(() => run.Scene == "Prologue", 30);
        run.Player.prologue = true;
        run.Player.tutorial = tutorialDone;
        while (run.Player.Stage < stage) run.Player.NextStage();
        run.Player.Save();
        run.StartToMain();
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

    // Offline the remote ad switches' requests fail; each ends at the checker's first look at it.
    public void WaitForRemoteSwitches()
    {
        WaitFor(() => UnityEngine.Object.FindObjectsOfType<RemoteAdPercentageChecker>().All(c => c.Initialized)
            && UnityEngine.Object.FindObjectsOfType<RemoteAdVisibleChecker>().All(c => c.Initialized), 5);
        Wait(2);
    }

    public static T Find<T>() where T : UnityEngine.Object { return UnityEngine.Object.FindObjectOfType<T>(); }

    public static GameObject Named(string name) { return Engine.LiveObjects().FirstOrDefault(o => o.name == name); }

    // The text of a Localize row (an id or its name) in the player's language.
    public static string Text(object id) { return Localize.SharedInstance.GetText(id.ToString()); }

    // The text of a label under a dialog or an item.
    public static string TextOf(Component parent, string name) { return parent.transform.Find(name).GetComponent<UnityEngine.UI.Text>().text; }

    public static bool Playing(string se) { return Named(se).GetComponent<PlaySe>().IsPlaying; }

    // The remote ad server's answer to one switch, given before its Start: its own request is then not sent.
    public static void Answer<T>(string name, string property, object value) where T : MonoBehaviour
    {
        var checker = Named(name).GetComponents<T>().Single();
        checker.enabled = false;
        typeof(T).GetProperty(property).SetValue(checker, value);
        typeof(T).GetProperty("Initialized").SetValue(checker, true);
    }

    public void AssertNoErrors() { Assert.True(Engine.Errors.Count == 0, string.Join("\n", Engine.Errors)); }

    // The chance (of 101) that a tap on a staff member tries a failure, and the first staff type's
    // survival rates, for one test (put back afterwards): a tap draws from the shared Random, whose
    // draws shift with the real time the remote ad switches take.
    public sealed class FailOdds : IDisposable
    {
        readonly Google2u.ConstantsRow constants = Google2u.Constants.Instance.Rows[0];
        readonly Google2u.StaffRow staff = Google2u.Staff.Instance.Rows[0];
        readonly int enter;
        readonly System.Collections.Generic.List<float> percentages;

        public FailOdds(int enter, params float[] percentages)
        {
            this.enter = constants._StaffFailEnterPercentage;
            this.percentages = staff._Percentages;
            constants._StaffFailEnterPercentage = enter;
            if (percentages.Length > 0) staff._Percentages = percentages.ToList();
        }

        public void Dispose()
        {
            constants._StaffFailEnterPercentage = enter;
            staff._Percentages = percentages;
        }
    }

    // The random seed of the runs started in one test (put back afterwards).
    public sealed class Seed : IDisposable
    {
        readonly string before = Environment.GetEnvironmentVariable("STANDIN_SEED");

        public Seed(int seed) { Environment.SetEnvironmentVariable("STANDIN_SEED", seed.ToString()); }

        public void Dispose() { Environment.SetEnvironmentVariable("STANDIN_SEED", before); }
    }

    public void Dispose()
    {
        Engine.Reset();
        if (Directory.Exists(DataPath)) Directory.Delete(DataPath, true);
    }
}
