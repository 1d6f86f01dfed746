// Issue 8: the tutorials, the login bonus card, the review prompt, the notifications, the startup
// message (its switch answered by the remote ad server's stand-in, issue 15), the debug window and the
// menu walkers, run from the start as the host joins them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test starts its own GameRun. Tutorial progress is observed through the Localize row names
/// that appear in Engine.Log.
/// </summary>
public class MiscTests
{
    // Taps the tutorial page every 0.5 s (a tap ends the typing, the next one goes on), for the given
    // time or until the condition holds.
    static void Tap(GameRun run, float seconds, Func<bool> until = null)
    {
        // The condition is checked before each tap, so a condition that already holds causes no
        // tap. With 5 seconds, there are at most 10 taps.
        for (float t = 0; t < seconds && (until == null || !until()); t += 0.5f)
        {
            run.Do("click background");
            run.Wait(0.5f);
        }
    }

    static void TapUntil(GameRun run, Func<bool> condition)
    {
        // A limit of 60 gives at most 120 taps.
        Tap(run, 60, condition);
        // The loop can also end when time runs out, so the condition is checked once more.
        Assert.True(condition(), "not reached by tapping");
    }

    // ... until the tutorial asks for that line.
    static void TapTo(GameRun run, Google2u.Localize.rowIds line)
    {
        // The tutorial has asked for a line once that line's row id name appears in Engine.Log.
        TapUntil(run, () => Engine.Log.Contains(line.ToString()));
    }

    // A debug window item, pressed as the host presses a button.
    static void Press(Views.DebugItem.ItemType type)
    {
        // There is exactly one debug item for each ItemType. Invoke calls its listeners directly,
        // as in MenusTests.Press.
        UnityEngine.Object.FindObjectsOfType<Views.DebugItem>().Single(i => i.Type == type).GetComponent<Button>().onClick.Invoke();
    }

    static void PlayMainStory(GameRun run)
    {
        // Plays the Stage02 main story, waits for it to run, sends OnNext to move it on, then
        // waits for what follows it, such as the review prompt.
        GameRun.Find<Controllers.MainStory>().Play(typeof(Google2u.MainStoryStage02));
        run.Wait(15);
        run.Do("send MainStory OnNext");
        run.Wait(3);
    }

    [Fact]
    public void FirstRunTutorialGoesOnWithTheFirstStaffTapAndEndsWithTheLoginBonus()
    {
        using (var run = GameRun.AtMain(tutorialDone: false))
        {
            TapTo(run, Google2u.Localize.rowIds.TutorialLine06);
            Assert.Equal("", run.Do("click Staff(Clone)"));
            // The tap pays no PP, so the tutorial waits for its boss order, which pays what its dialog shows.
            TapTo(run, Google2u.Localize.rowIds.TutorialLine14);
            Assert.Equal(0, run.Player.Experience);
            Assert.DoesNotContain("TutorialLine15", Engine.Log);
            foreach (var button in new[] { "ChallengeButton", "StartOkButton", "ConfirmOkButton", "ManufactureOkButton" })
            {
                Assert.Equal("", run.Do("click " + button));
                run.Wait(1);
            }
            run.Wait(3);
            var paid = Google2u.Constants.Instance.Rows[0]._TutorialEarnExperience;
            // The success dialog formats the tutorial's PP amount into the localized description.
            Assert.Equal(string.Format(GameRun.Text(Google2u.Localize.rowIds.ChallengeSucceedDescription), paid), GameRun.Named("DescriptionLabel").GetComponent<Text>().text);
            Assert.Equal("", run.Do("click SucceedOkButton"));
            run.Wait(1);
            Assert.Equal(paid, run.Player.Experience);
            // Tapping goes on until the Tutorial object has been destroyed.
            TapUntil(run, () => GameRun.Named("Tutorial") == null);

            // Once the tutorial ends, the first login is counted and its bonus is added to the PP
            // already paid, hence >=, and the login bonus group is shown.
            Assert.True(run.Player.tutorial);
            Assert.Equal(1, run.Player.LoginCount);
            Assert.True(run.Player.Experience >= LoginBonusData.LoginBonusItem[0]);
            Assert.True(GameRun.Named("group").activeSelf);
            run.AssertNoErrors();

            // The tutorial flag survives a restart from the save.
            run.StartToMain();
            Assert.True(run.Player.tutorial);
        }
    }

    [Fact]
    public void TutorialWaitsForSalesThenForPp()
    {
        using (var run = GameRun.AtMain(tutorialDone: false, debugBuild: true))
        {
            // debugBuild provides the debug window, and showButton opens it so that Press can find
            // its items.
            run.Do("click showButton");
            TapTo(run, Google2u.Localize.rowIds.TutorialLine06);
            run.Wait(2);
            Assert.Equal(0, run.Player.SalesAmount);
            Tap(run, 5);
            Assert.DoesNotContain("TutorialLine07", Engine.Log);

            Press(Views.DebugItem.ItemType.SalesAmountPlus1);
            TapTo(run, Google2u.Localize.rowIds.TutorialLine14);
            Assert.Equal(0, run.Player.Experience);
            Tap(run, 5);
            Assert.DoesNotContain("TutorialLine15", Engine.Log);

            Press(Views.DebugItem.ItemType.BpPlus1000);
            TapTo(run, Google2u.Localize.rowIds.TutorialLine15);
            Assert.False(run.Player.tutorial);
        }
    }

    [Fact]
    public void FeverTutorialShowsOnTheFirstCanFeverAndCloseSavesIt()
    {
        using (var run = GameRun.AtMain())
        {
            var page = GameRun.Named("TutorialFever").transform.Find("background").gameObject;
            Assert.False(page.activeSelf);
            // The run waits up to 320 for the player to be able to fever, then 5 more for the page
            // to show.
            run.WaitFor(() => run.Player.CanFever, 320);
            run.Wait(5);
            Assert.True(page.activeSelf);
            Assert.Equal(GameRun.Text(Google2u.Localize.rowIds.TutorialFever), GameRun.Named("TutorialFever").transform.Find("text").GetComponent<Text>().text);

            Assert.Equal("", run.Do("click Close"));
            run.Wait(1);
            // Closing destroys the page and sets tutorialFever.
            Assert.Null(GameRun.Named("TutorialFever"));
            Assert.True(run.Player.tutorialFever);
            run.AssertNoErrors();

            // After a restart the flag is still set and the page is not created again.
            run.StartToMain();
            run.Wait(1);
            Assert.True(run.Player.tutorialFever);
            Assert.Null(GameRun.Named("TutorialFever"));
        }
    }

    [Fact]
    public void LoginBonusShowsTheDaysSoFarAndPlaysToday()
    {
        // MainLoaded, unlike AtMain, leaves the login bonus unhandled, so its first showing can be
        // watched here.
        using (var run = GameRun.MainLoaded(debugBuild: true))
        {
            // IsGetLoginBonus is true while a bonus is pending and turns false once the group
            // shows.
            Assert.True(run.Player.IsGetLoginBonus);
            var group = GameRun.Find<LoginBonus>().transform.Find("group").gameObject;
            // Builds the name "Stamp0" + day, which fits only days 1 to 9.
            Func<int, bool> stamp = day => group.transform.Find("Stamp0" + day).gameObject.activeSelf;
            run.WaitFor(() => group.activeSelf, 10);
            Assert.False(run.Player.IsGetLoginBonus);
            Assert.False(stamp(1));
            // The first close click does not close the group. Day 1's stamp appears after about
            // 0.6 with its animation playing, and a second click then closes it.
            run.Do("click LoginBonusClose");
            Assert.True(group.activeSelf);
            run.Wait(0.6f);
            Assert.True(stamp(1));
            Assert.True(group.transform.Find("Stamp01").GetComponent<Animation>().isPlaying);
            run.Wait(1);
            run.Do("click LoginBonusClose");
            Assert.False(group.activeSelf);

            // The next day's bonus (the debug window's): the first day shows at once, the second plays.
            run.Do("click showButton");
            Press(Views.DebugItem.ItemType.GetLoginBonus);
            // The debug item counts the next day's login, so LoginCount becomes 2.
            Assert.Equal(2, run.Player.LoginCount);
            run.Wait(0.1f);
            Assert.True(group.activeSelf);
            // The days already stamped show at once, and the new day's stamp appears after about
            // 0.6. Day 3 stays empty.
            Assert.True(stamp(1));
            Assert.False(stamp(2));
            run.Wait(0.6f);
            Assert.True(stamp(2));
            Assert.False(stamp(3));
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void ReviewIsAskedAfterTheMainStoryAndRatedGivesTheCard()
    {
        using (var run = GameRun.AtMain())
        {
            // A ClearCount of 1 before the story makes this player eligible for the prompt.
            run.Player.ClearCount.Value = 1;
            PlayMainStory(run);

            // Asked records each prompt shown, and exactly one must have been shown.
            var popUp = Assert.Single(AndroidRateUsPopUp.Asked);
            Assert.Equal("market://details?id=app.example", popUp.Url);
            Assert.Equal(GameRun.Text(Google2u.Localize.rowIds.ReviewTitle), popUp.Title);
            // The default answer rates the game: the review card is unlocked and REVIEW_KEY is
            // written.
            Assert.True(run.Player.IsAddCollection(Google2u.Collection.rowIds.Collection01.GetRow()));
            Assert.True(PlayerPrefs.HasKey("REVIEW_KEY"));
            // The interstitial ad is no longer blocked once the prompt is answered.
            Assert.False(GameRun.Find<Ad.Interstitial>().Block);
            run.AssertNoErrors();
        }
    }

    [Theory]
    [InlineData(1, 0, false, AndroidDialogResult.RATED, false)]
    [InlineData(3, 0, false, AndroidDialogResult.REMIND, true)]
    [InlineData(1, 1, true, AndroidDialogResult.RATED, false)]
    public void ReviewRules(int stage, int clearCount, bool answeredBefore, AndroidDialogResult answer, bool asked)
    {
        // Cases: stage 1 with no clears is not asked; stage 3 with no clears is asked and answers
        // remind; an earlier answer prevents any further prompt.
        using (var run = GameRun.AtMain())
        {
            while (run.Player.Stage < stage) run.Player.NextStage();
            run.Player.ClearCount.Value = clearCount;
            if (answeredBefore) PlayerPrefs.SetInt("REVIEW_KEY", 1);
            AndroidRateUsPopUp.NextAnswer = answer;
            PlayMainStory(run);

            Assert.Equal(asked ? 1 : 0, AndroidRateUsPopUp.Asked.Count);
            // REVIEW_KEY exists only if the test wrote it, so a remind answer writes nothing.
            Assert.Equal(answeredBefore, PlayerPrefs.HasKey("REVIEW_KEY"));
            // None of these cases unlocks the review card.
            Assert.False(run.Player.IsAddCollection(Google2u.Collection.rowIds.Collection01.GetRow()));
        }
    }

    [Fact]
    public void PauseSchedulesTheRemindersAndResumeCancelsThem()
    {
        using (var run = GameRun.AtMain())
        {
            // Pausing schedules six reminders. The first five delays and messages are compared in
            // order.
            run.Do("pause");
            var scheduled = AndroidNotificationManager.instance.Scheduled;
            Assert.Equal(new[] { 21600, 259200, 604800, 1209600, 2592000 }, scheduled.Take(5).Select(n => n.seconds));
            Assert.Equal(new[]
            {
                Google2u.Localize.rowIds.NotificationSixHour, Google2u.Localize.rowIds.NotificationThreeDays,
                Google2u.Localize.rowIds.NotificationSevenDays, Google2u.Localize.rowIds.NotificationFourTeenDays,
                Google2u.Localize.rowIds.NotificationThirtyDays, Google2u.Localize.rowIds.NotificationFiftyFever,
            }.Select(id => GameRun.Text(id)), scheduled.Select(n => n.message));
            // The sixth, the fever reminder, has a delay between 1 and 3000.
            Assert.InRange(scheduled[5].seconds, 1, 3000);

            run.Do("resume");
            // Resuming cancels every scheduled reminder.
            Assert.Empty(AndroidNotificationManager.instance.Scheduled);
        }
    }

    [Fact]
    public void StartupMessageShowsOnlyForAPlayedSaveWhenTheServerSwitchesItOn()
    {
        // The remote ad server's stand-in (stubs/AdServer) on a free port, reached as the proxy.
        var answers = new Dictionary<string, string> { { "UpdateMessageAndroid", "1" } };
        // Port 0 asks the OS for a free port. The listener is stopped at once so that AdServer can
        // bind that port.
        var free = new TcpListener(IPAddress.Loopback, 0);
        free.Start();
        var port = ((IPEndPoint)free.LocalEndpoint).Port;
        free.Stop();
        var server = AdServer.Start(port, answers);
        // The previous default proxy is kept for the finally block. Meanwhile every HttpClient
        // request in the process goes to AdServer.
        var proxy = HttpClient.DefaultProxy;
        HttpClient.DefaultProxy = new WebProxy("http://localhost:" + port);
        // SingleOrDefault gives null when no native message was logged and throws if more than one
        // was.
        Func<string> shown = () => Engine.Log.SingleOrDefault(l => l.StartsWith("[Android Native] message"));
        try
        {
            using (var run = GameRun.AtMain(tutorialDone: false))
            {
                // A new player: no message, though on.
                Assert.True(GameRun.Named("RemoteAdUpdateMessageAndroid").GetComponent<RemoteAdVisibleChecker>().Status);
                Assert.Null(shown());
                Assert.Null(GameRun.Named("RemoteAdUpdateMessageIOS"));

                // A played save, the answer not a number: read as 0, off.
                run.Player.tutorial = true;
                run.Player.Save();
                // "on" is not a number, is read as 0, and no message is shown.
                answers["UpdateMessageAndroid"] = "on";
                run.StartToMain();
                run.Wait(1);
                Assert.Null(shown());

                // On: one of the five messages with its close button; closing it removes the object.
                answers["UpdateMessageAndroid"] = "1";
                run.StartToMain();
                run.Wait(1);
                // The message is one of StartUpMessage01 to 05, chosen at random, hence Contains
                // over the range.
                Assert.Contains(Enumerable.Range(1, 5), i => shown().Contains(GameRun.Text("StartUpMessage0" + i)));
                // The logged message ends with the localized Close label in brackets, the dialog's
                // close button.
                Assert.EndsWith("[" + GameRun.Text(Google2u.Localize.rowIds.Close) + "]", shown());
                Assert.Null(GameRun.Named("UpdateMessage"));
            }
        }
        finally
        {
            // Restores the proxy and stops the server even when an assertion fails.
            HttpClient.DefaultProxy = proxy;
            server.Stop();
        }
    }

    [Fact]
    public void DebugItemsChangeThePlayer()
    {
        using (var run = GameRun.AtMain(debugBuild: true))
        {
            var player = run.Player;
            Assert.Equal("", run.Do("click showButton"));
            run.Wait(0.5f);
            // Opening the window turns the button's label to Hide.
            Assert.Equal("Hide", GameRun.Named("showButton").GetComponent<Text>().text);

            var pp = player.Experience;
            Press(Views.DebugItem.ItemType.BpPlus10000);
            Assert.Equal(pp + 10000, player.Experience);
            var sales = player.SalesAmount;
            Press(Views.DebugItem.ItemType.SalesAmountPlus100);
            Assert.Equal(sales + 100, player.SalesAmount);
            Press(Views.DebugItem.ItemType.ResetPrologue);
            Assert.False(player.prologue);
            Press(Views.DebugItem.ItemType.RepeatPlus);
            Press(Views.DebugItem.ItemType.ClearPlus);
            // RepeatPlus and ClearPlus each add 1 to a count that starts at 0.
            Assert.Equal(1, player.Repeat.Value);
            Assert.Equal(1, player.ClearCount.Value);
            Press(Views.DebugItem.ItemType.ResetRepeat);
            Press(Views.DebugItem.ItemType.ResetClear);
            Assert.Equal(0, player.Repeat.Value);
            Assert.Equal(0, player.ClearCount.Value);
            // The reset is echoed in a Text on screen as "ResetClear 0".
            Assert.Contains(UnityEngine.Object.FindObjectsOfType<Text>(), t => t.text == "ResetClear 0");
            player.OrderOfTheBoss = 0;
            Press(Views.DebugItem.ItemType.RecoverOrderOfTheBoss);
            // Recovery refills the orders of the boss to 3.
            Assert.Equal(3, player.OrderOfTheBoss);
            Press(Views.DebugItem.ItemType.Double);
            Assert.True(player.DoubleEarnExperience);
            Press(Views.DebugItem.ItemType.UnlockAllCollections);
            Assert.All(Google2u.Collection.Instance.Rows, row => Assert.True(player.IsUnlockCollection(row)));
            Press(Views.DebugItem.ItemType.CanFever);
            Assert.True(player.CanFever);
            var day = player.LoginCount;
            pp = player.Experience;
            Press(Views.DebugItem.ItemType.GetLoginBonus);
            Assert.Equal(day + 1, player.LoginCount);
            // The bonus is indexed by the LoginCount before the press. For example, at LoginCount
            // 1 the second entry, LoginBonusItem[1], is paid.
            Assert.Equal(pp + LoginBonusData.LoginBonusItem[day], player.Experience);
            run.AssertNoErrors();

            // Cleared save data is written at the next pause: the next start is a new player.
            Press(Views.DebugItem.ItemType.ClearSaveData);
            // Removing the debug window comes before the pause that writes the cleared save.
            Press(Views.DebugItem.ItemType.DestoryDebug);
            run.Wait(0.5f);
            Assert.Null(GameRun.Named("DebugWindow"));
            run.Do("pause");
            run.Start();
            // A cleared save makes the next start a new player, which opens on the Prologue scene.
            run.WaitFor(() => run.Scene == "Prologue", 30);
        }
    }

    [Fact]
    public void DebugWindowIsOnlyInDebugBuilds()
    {
        using (var run = GameRun.AtMain())
        {
            // Without debugBuild, the debug window is never created.
            Assert.Null(GameRun.Named("DebugWindow"));
        }
    }

    [Fact]
    public void MenuWalkersCrossTheLoadingScreenSkinnedAsOwnedStaff()
    {
        using (var run = new GameRun())
        {
            // The skins are read in once for the process, a frame after the first walker's Start, so
            // the first walker of the process stays unskinned: the walkers of a second start are watched.
            run.WaitFor(() => run.Scene == "Loading", 30);
            // This first start reaches Loading only to trigger the one-time reading of the skins.
            // The start that follows is the one checked.
            run.Wait(0.1f);
            run.Start();
            // The first walker sets out as Loading opens; whatever the seed, the next one follows within
            // 2 s, while Loading (at least 2 s) still shows.
            run.WaitFor(() => run.Scene == "Loading", 30);
            run.Wait(0.1f);
            var walker = GameRun.Find<Views.MenuStaff>();
            var x = Math.Abs(walker.transform.localPosition.x);
            // The first walker enters near either edge, between 450 and 500 from the centre.
            Assert.InRange(x, 450, 500);
            run.Wait(0.5f);
            // Within 0.5 it moves more than 50 towards the centre.
            Assert.True(Math.Abs(walker.transform.localPosition.x) < x - 50);
            // Its sprite is the 01_idle skin of an owned staff.
            Assert.Equal("01_idle", walker.GetComponent<Image>().sprite.name);
            // The second walker follows within 1.5, while Loading is still showing.
            run.WaitFor(() => UnityEngine.Object.FindObjectsOfType<Views.MenuStaff>().Length == 2, 1.5f);
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void TutorialSiblingPutsItselfFirstThenTheContentsThenTheTutorials()
    {
        using (var run = GameRun.MainLoaded(tutorialDone: false))
        {
            var tutorial = GameRun.Named("Tutorial").transform;
            // A new child added beside the Tutorial makes the order be rebuilt.
            var content = new GameObject("Content").transform;
            content.SetParent(tutorial.parent, false);
            run.Wait(1);
            // TutorialSibling moves itself first, the new content second and the Tutorial last,
            // and only one Tutorial controller exists.
            Assert.Equal(0, GameRun.Named("TutorialSibling").transform.GetSiblingIndex());
            Assert.Equal(1, content.GetSiblingIndex());
            Assert.Equal(2, tutorial.GetSiblingIndex());
            Assert.Single(UnityEngine.Object.FindObjectsOfType<Controllers.Tutorial>());
        }
    }
}
