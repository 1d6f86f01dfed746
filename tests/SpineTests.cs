/*
 * Drives the game end to end through GameRun. Each test starts a run, changes the player, saves
 * with the "pause" command and starts again with StartToMain, then checks what the reload gives
 * against values read before the pause. Some tests write save keys directly through ES2 between
 * the pause and the restart, which puts the last login or the recovery timer in the past. The
 * RecoverTimer test uses the model alone, with no run.
 */
using System;
using Google2u;
using RecoverTimer = Models.RecoverTimer;
using UniRx;
using UnityEngine.StandIn;
using Xunit;

// The start, the save, the daily login bonus and the boss orders' recovery (issue 2).
public class SpineTests
{
    /// <summary>
    /// Seconds for one order to recover, read from the first Constants row; the tests move timers
    /// back by multiples of it with AddSeconds.
    /// </summary>
    static int RecoveryTime { get { return Constants.Instance.Rows[0]._ChallengeRecoveryTime; } }

    [Fact]
    public void NewPlayerReachesPrologueWithTheLoadingBarFullAndSavedPlayerReachesMain()
    {
        using (var run = new GameRun())
        {
            // This waits only until Loading is active, so the Loading view can still be found
            // before the scene moves on.
            run.WaitFor(() => run.Scene == "Loading", 10);
            var loading = GameRun.Find<Loading>();
            run.WaitFor(() => run.Scene != "Loading", 10);
            // The bar is read after Loading has gone, so it holds the value it ended with: full
            // for a new player, who then lands on the Prologue.
            Assert.Equal(1f, loading.loadBar.fillAmount);
            Assert.Equal("Prologue", run.Scene);

            // Both flags are set before the pause, so the saved player is one whom the next start
            // takes straight to Main.
            run.Player.prologue = true;
            run.Player.tutorial = true;
            run.Do("pause");
            run.StartToMain();
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void PauseSavesThePlayerAndTheNextStartLoadsIt()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            // Experience, staff, challenge, stage (1 to 2), sales, orders, clear count and a
            // collection are all changed, so the checks after the restart cover each of these save
            // keys.
            player.EarnExperience(1000);
            player.AddNewStaff(Staff.Instance.GetRow(Staff.rowIds.Staff02));
            player.AddChallenge(Challenge.Instance.GetRow(Challenge.rowIds.Challenge02));
            player.NextStage();
            player.SalesAmount = 30;
            player.OrderOfTheBoss = 2;
            player.ClearCount.Value = 1;
            player.UnlockCollection(Collection.Instance.GetRow(Collection.rowIds.Collection05));
            int experience = player.Experience;
            // The timer is compared by its binary value, so the reload has to restore the exact
            // ticks.
            long timer = player.orderOfTheBossRecoverTimer.Binary;
            run.Do("pause");

            run.StartToMain();
            var loaded = run.Player;
            // A different object proves the player was read back from the save and not kept in
            // memory.
            Assert.NotSame(player, loaded);
            Assert.Equal(experience, loaded.Experience);
            Assert.Equal(2, loaded.Stage);
            Assert.Equal(30, loaded.SalesAmount);
            Assert.Equal(2, loaded.OrderOfTheBoss);
            Assert.Equal(timer, loaded.orderOfTheBossRecoverTimer.Binary);
            Assert.Equal(1, loaded.ClearCount.Value);
            Assert.True(loaded.Contains(Staff.Instance.GetRow(Staff.rowIds.Staff02)));
            Assert.True(loaded.Contains(Challenge.Instance.GetRow(Challenge.rowIds.Challenge02)));
            Assert.True(loaded.IsUnlockCollection(Collection.Instance.GetRow(Collection.rowIds.Collection05)));
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void SaveWithPrologueButNoTutorialStartsFreshKeepingThePrologue()
    {
        using (var run = GameRun.AtMain(tutorialDone: false))
        {
            // The 500 earned here are lost: a save without the tutorial starts fresh, and only the
            // prologue flag carries over.
            run.Player.EarnExperience(500);
            run.Do("pause");
            run.StartToMain();
            Assert.True(run.Player.prologue);
            Assert.False(run.Player.tutorial);
            Assert.Equal(0, run.Player.Experience);
        }
    }

    // The bonus of the day is earned once per calendar day; the count wraps after the seventh.
    [Fact]
    public void LoginBonusIsEarnedOncePerDayAndItsCountWrapsAfterSevenDays()
    {
        using (var run = GameRun.AtMain())
        {
            run.Do("pause");
            // A count of 6 is the seventh day's slot and the last login is yesterday. The restart
            // therefore adds LoginBonusItem[6] to 0 experience and wraps the saved count to 0.
            ES2.Save<int>(6, "savedata?tag=loginCount");
            ES2.Save<long>(DateTime.Now.AddDays(-1).ToBinary(), "savedata?tag=lastLoginTime");
            ES2.Save<int>(0, "savedata?tag=experience");

            run.StartToMain();
            Assert.Equal(LoginBonusData.LoginBonusItem[6], run.Player.Experience);
            Assert.True(run.Player.IsGetLoginBonus);
            Assert.Equal(0, ES2.Load<int>("savedata?tag=loginCount"));

            // A second start on the same day earns nothing: experience is unchanged and
            // IsGetLoginBonus is false.
            run.StartToMain();
            Assert.Equal(LoginBonusData.LoginBonusItem[6], run.Player.Experience);
            Assert.False(run.Player.IsGetLoginBonus);
        }
    }

    [Fact]
    public void BossOrdersRecoverWhileTheAppRunsAndWhileItWasClosedUpToThree()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            // The start is set one interval plus a second ago, so the running game turns 1 order
            // into 2 within half a second.
            player.orderOfTheBossRecoverTimer.Binary = DateTime.Now.AddSeconds(-RecoveryTime - 1).ToBinary();
            player.OrderOfTheBoss = 1;
            run.Wait(0.5f);
            Assert.Equal(2, player.OrderOfTheBoss);

            // Away for two and a half intervals: two orders back, the half interval kept.
            run.Do("pause");
            ES2.Save<int>(0, "savedata?tag=orderOfTheBoss");
            // From 0 orders, 2.5 intervals away give 2 whole intervals, so 2 orders. The half
            // interval left over shows as a Progress of about 0.5 interval, checked between 0.4
            // and 0.6.
            ES2.Save<long>(DateTime.Now.AddSeconds(-RecoveryTime * 2.5).ToBinary(), "savedata?tag=orderOfTheBossRecoverTimer");
            run.StartToMain();
            Assert.Equal(2, run.Player.OrderOfTheBoss);
            Assert.InRange(run.Player.orderOfTheBossRecoverTimer.Progress.TotalSeconds, RecoveryTime * 0.4, RecoveryTime * 0.6);

            // Away for five intervals: capped at three, the timer stopped.
            run.Do("pause");
            // From 2 orders, five intervals would make 7. The count stops at 3 and the timer is no
            // longer valid.
            ES2.Save<long>(DateTime.Now.AddSeconds(-RecoveryTime * 5).ToBinary(), "savedata?tag=orderOfTheBossRecoverTimer");
            run.StartToMain();
            Assert.Equal(3, run.Player.OrderOfTheBoss);
            Assert.False(run.Player.orderOfTheBossRecoverTimer.IsValid);
        }
    }

    [Fact]
    public void RecoverTimerCountsWholeIntervalsKeepsTheRestAndNeverGoesNegative()
    {
        // A new timer has no start time, so it is not valid and counts nothing.
        var timer = new RecoverTimer(60);
        Assert.False(timer.IsValid);
        Assert.Equal(0, timer.Count);

        // 150 seconds at 60 per interval give 2 whole intervals and 30 seconds over. IsOver is
        // true, and Remain is held at zero instead of going negative.
        timer.Binary = DateTime.Now.AddSeconds(-150).ToBinary();
        Assert.True(timer.IsOver);
        Assert.Equal(TimeSpan.Zero, timer.Remain);
        Assert.Equal(2, timer.Count);
        // Sum uses up the 2 counted intervals but keeps the 30 seconds already run, so Remain
        // becomes 60 - 30, about 30.
        timer.Sum();
        Assert.Equal(0, timer.Count);
        Assert.InRange(timer.Remain.TotalSeconds, 29, 31);

        // Reset returns the timer to the state of a new one.
        timer.Reset();
        Assert.False(timer.IsValid);
        Assert.Equal(0, timer.Count);
    }

    [Fact]
    public void SalesAmountIsCappedAtTheStageTargetAndEachReachingSetIsReported()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            int target = Stage.Instance.Rows[0]._ClearSalesAmount;
            int full = 0, lastDiff = 0;
            // full counts the reports that sales reached the target; lastDiff keeps the most
            // recent change reported.
            player.FullSalesAmountAsObservable().Subscribe(_ => full++);
            player.DiffSalesAmountAsObservable().Subscribe(diff => lastDiff = diff);

            player.SalesAmount = target - 1;
            Assert.Equal(0, full);
            // Going from target - 1 to target + 50 reports a change of 51, even though the stored
            // value stops at target.
            player.SalesAmount = target + 50;
            Assert.Equal(target, player.SalesAmount);
            Assert.Equal(51, lastDiff);
            // A value past the target, set while already full, is reported again, so full reaches
            // 2.
            player.SalesAmount = target + 1;
            Assert.Equal(2, full);
            Assert.True(player.IsFullSalesAmount);
        }
    }
}
