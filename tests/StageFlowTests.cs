// Stage flow (issue 4): a stage clear with the main story, a staff failure survived or ending in
// bankruptcy, fever and the random stories, run from the start as the host joins them; then the
// rules they rest on.
using System;
using System.Collections.Generic;
using System.Linq;
using Controllers;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StageFlowTests
{
    /// <summary>
    /// Name of the playing background music. Instantiated clips carry a "(Clone)" suffix, which is
    /// removed here so the name can be compared with plain names.
    /// </summary>
    static string Music { get { return AudioController.instance.CurrentBGM.name.Replace("(Clone)", ""); } }

    /// <summary>
    /// The stage view is looked up again on each access, so after a stage change it returns the
    /// current stage.
    /// </summary>
    static Views.Stage Stage { get { return GameRun.Find<Views.Stage>(); } }

    // What a tap on the starting staff type sells.
    static int Sale { get { return Google2u.Staff.Instance.Rows[0]._SalesAmount; } }

    /// <summary>
    /// Staff under the generator who are not working yet: the ones still walking, who can be
    /// tapped.
    /// </summary>
    static Views.Staff[] Walking()
    {
        return Stage.StaffGenerator.GetComponentsInChildren<Views.Staff>().Where(s => !s.IsWorkig).ToArray();
    }

    // Taps a staff member who walks on the stage (its button, as a finger would).
    static Views.Staff Tap(GameRun run)
    {
        // Waits, with a limit of 20, until someone walks, because a stage change or a failure can
        // leave nobody walking for a while.
        run.WaitFor(() => Walking().Length > 0, 20);
        // Its Start has run by now: it answers taps.
        run.Wait(0.5f);
        var staff = Walking()[0];
        // Invoking the Button's onClick runs the same handlers that a real tap would.
        staff.GetComponent<Button>().onClick.Invoke();
        return staff;
    }

    [Fact]
    public void ReachingTheClearSalesPlaysTheNextStagesMainStoryAndNextFadesIntoItWithStageFever()
    {
        // Whatever the seed, the tap doesn't try a failure.
        using (new GameRun.FailOdds(0))
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            // Experience before the tap, used later to add up the staff's gain and the next
            // stage's gain.
            int pp = player.Experience;
            // The stage's music fades out as the stage changes.
            var music = AudioController.instance.CurrentBGM;
            var fading = false;
            // fading is read when the stage change is announced, so it shows whether the old music
            // was already fading at that moment.
            player.UpdateStageAsObservable().Subscribe(_ => fading = music.IsFading);
            // Sales are set one Sale short of the clear, so the single tap reaches it exactly.
            player.SalesAmount = player.CurrentStageData._ClearSalesAmount - Sale;
            Tap(run);
            Assert.True(GameRun.Playing("BlackMeterFull"));
            // The model changes once the screen is black.
            run.Wait(0.5f);
            Assert.True(GameRun.Find<Views.ScreenFade>().GetComponent<Image>().enabled);
            // Half a second in, the screen is black but the stage is still 1; the model changes
            // after this.
            Assert.Equal(1, player.Stage);
            run.Wait(1);

            Assert.Equal(2, player.Stage);
            Assert.True(fading);
            Assert.Equal(0, player.SalesAmount);
            // The gain is the tapped staff's experience plus the clear bonus in row 1, which is
            // stage 2's row because rows start at stage 1.
            Assert.Equal(pp + Google2u.Staff.Instance.Rows[0]._Experience + Google2u.Stage.Instance.Rows[1]._ClearBonusExperience, player.Experience);
            Assert.NotNull(GameRun.Named("Stage02(Clone)"));
            Assert.Null(GameRun.Named("Stage01(Clone)"));
            var story = GameRun.Find<MainStory>();
            Assert.True(story.IsPlaying);
            Assert.Equal("Stage_To_Stage", Music);
            run.Wait(5);
            var group = story.transform.Find("Group");
            // Five seconds after the story starts, its first line is on screen.
            Assert.Equal(Google2u.MainStoryStage01.Instance.Rows[0]._text, GameRun.TextOf(group, "Text"));
            Assert.False(player.StageFever);

            // Next closes the story. Three seconds later the fade has lifted, and stage 2 runs in
            // stage fever with its own music and title.
            Assert.Equal("", run.Do("click Next"));
            run.Wait(3);
            Assert.False(story.IsPlaying);
            Assert.False(GameRun.Find<Views.ScreenFade>().GetComponent<Image>().enabled);
            Assert.True(player.StageFever);
            Assert.Equal("Stage1_2", Music);
            Assert.True(AudioController.instance.CurrentBGM.IsPlaying);
            Assert.Equal(GameRun.Text(Google2u.Localize.rowIds.StageTitle02), GameRun.Named("StageName").GetComponent<Text>().text);
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void AStaffFailureThatIsSurvivedResumesPlayWithAFreshStaffMemberAtTheSameSpot()
    {
        // With these odds, the tap starts a failure that the staff member survives.
        using (new GameRun.FailOdds(101, 100, 100))
        using (var run = GameRun.AtMain())
        {
            var staff = Tap(run);
            // The tapped staff member's spot, kept to compare with where the fresh one appears.
            var spot = staff.transform.position;
            var black = GameObject.FindWithTag("ClickFailBlack");
            Assert.True(black.GetComponent<Image>().enabled);
            // The failing staff member is moved under the dark overlay and is the only staff
            // there.
            var failing = Assert.Single(black.GetComponentsInChildren<Views.Staff>());
            run.Wait(0.1f);
            // Unity's == treats a destroyed object as null, which Assert.Null would not detect;
            // 0.1 seconds later the tapped staff member has been destroyed.
            Assert.True(staff == null);

            run.WaitFor(() => Walking().Length > 0, 3);
            run.Wait(0.1f);
            var fresh = Assert.Single(Walking());
            // The fresh staff member stands within 0.05 of the old spot.
            Assert.True(Vector3.Distance(spot, fresh.transform.position) < 0.05f, "fresh staff at " + fresh.transform.position);
            Assert.True(failing == null);
            Assert.False(black.GetComponent<Image>().enabled);
            Assert.Null(GameRun.Find<Views.StaffFailed>());
            // A survived failure earns no sales and adds no lap.
            Assert.Equal(0, run.Player.SalesAmount);
            Assert.Equal(0, run.Player.Repeat.Value);

            // Play goes on: taps (that try no failure now) pay again, and a new staff member walks
            // in after the spawn time.
            Google2u.Constants.Instance.Rows[0]._StaffFailEnterPercentage = 0;
            // The chance set to zero in the shared Constants row just above stops this tap from
            // trying a failure, so it pays one Sale.
            Tap(run);
            Assert.Equal(Sale, run.Player.SalesAmount);
            // One second more than the spawn time leaves room for one new walker.
            run.Wait(Google2u.Constants.Instance.Rows[0]._StaffSpawnTime + 1);
            Assert.Single(Walking());
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void AStaffFailureThatFailsOpensStaffFailedAndItsSecondOkGoesBankrupt()
    {
        // These odds lead to the StaffFailed dialog, and the staff percentage read later is 50.
        using (new GameRun.FailOdds(101, 0, 50))
        using (var run = GameRun.AtMain(stage: 3))
        {
            var player = run.Player;
            // 400 sales on stage 3 pass the first story step of 150, so Stage3_1 is marked seen
            // before the tap; bankruptcy must later forget it.
            player.SalesAmount = 400;
            run.Wait(0.5f);
            Assert.True(player.ContainsStory("Stage3_1"));
            int pp = player.Experience;
            Tap(run);
            Views.StaffFailed dialog = null;
            run.WaitFor(() => (dialog = GameRun.Find<Views.StaffFailed>()) != null, 3);
            Assert.True(GameRun.Playing("ChallengeFail"));
            run.Wait(0.5f);
            // The dialog is placed under the DialogCanvas.
            Assert.Equal(GameObject.FindWithTag("DialogCanvas").transform, dialog.transform.parent);
            Assert.Equal(GameRun.Text(Google2u.Localize.rowIds.StaffFailedCause01), GameRun.TextOf(dialog, "CauseLabel"));
            // The first OK does not close the dialog. It turns it into the bankruptcy notice,
            // whose NextLabel is formatted with 0, 50 and stage 3's bankrupt bonus, while the
            // stage is still 3.
            Assert.Equal("", run.Do("click OkButton"));
            run.Wait(0.5f);
            var bonus = Google2u.Stage.Instance.Rows[2]._BankruptBonusExperience;
            Assert.Equal(string.Format(GameRun.Text(Google2u.Localize.rowIds.ChallengeFailedNextBonus).Replace("\\n", "\n"), 0, 50, bonus), GameRun.TextOf(dialog, "NextLabel"));
            Assert.Equal(GameRun.Text(Google2u.Localize.rowIds.ChallengeFailedButton), GameRun.TextOf(dialog.transform.Find("OkButton"), "OkLabel"));
            Assert.Equal(3, player.Stage);

            // The second OK closes the dialog and goes bankrupt.
            Assert.Equal("", run.Do("click OkButton"));
            run.Wait(0.5f);
            Assert.True(dialog == null);
            // The failed staff type's percentage becomes 50, and the first StaffFail collection is
            // added.
            Assert.Equal(50, player.GetStaff(Google2u.Staff.rowIds.Staff01).Percentage);
            Assert.True(player.IsAddCollection(Google2u.Collection.Instance.GetCollection(Models.CollectionCondition.StaffFail).First()));
            run.Wait(3);

            Assert.Equal(1, player.Stage);
            Assert.Equal(0, player.SalesAmount);
            Assert.Equal(1, player.Repeat.Value);
            // After one lap, the header shows the count format filled with 2.
            Assert.Equal(string.Format(GameRun.Text(Google2u.Localize.rowIds.HeaderCompanyCount), 2), GameRun.Named("RepeatCount").GetComponent<Text>().text);
            // Only stage 3's bankrupt bonus is added, because the failed tap earned no experience.
            Assert.Equal(pp + bonus, player.Experience);
            Assert.False(player.ContainsStory("Stage3_1"));
            Assert.NotNull(GameRun.Named("Stage01(Clone)"));
            Assert.Null(GameRun.Named("Stage03(Clone)"));
            // The failing staff member and the dark overlay are gone with the fade-in.
            Assert.Empty(GameObject.FindWithTag("ClickFailBlack").GetComponentsInChildren<Views.Staff>());
            Assert.False(GameObject.FindWithTag("ClickFailBlack").GetComponent<Image>().enabled);
            Assert.NotEmpty(Walking());
            run.AssertNoErrors();
        }
    }

    // Neither the tutorial nor fever lets a tap fail: it pays at once.
    [Theory]
    [InlineData(false, false)]
    [InlineData(true, true)]
    public void NoStaffFailureDuringTheTutorialOrFever(bool tutorialDone, bool fever)
    {
        // The two data rows are an unfinished tutorial without fever and a finished tutorial with
        // fever.
        using (new GameRun.FailOdds(101, 0, 0))
        using (var run = GameRun.AtMain(tutorialDone))
        {
            run.Player.Fever = fever;
            int sales = run.Player.SalesAmount;
            var staff = Tap(run);
            run.Wait(0.5f);
            // The staff member starts working and pays one Sale at once, and nobody is sent to the
            // failure overlay.
            Assert.True(staff.IsWorkig);
            Assert.Equal(sales + Sale, run.Player.SalesAmount);
            Assert.Empty(GameObject.FindWithTag("ClickFailBlack").GetComponentsInChildren<Views.Staff>());
        }
    }

    [Fact]
    public void CanFeverLightsTheBossAndATapStartsFeverUntilTheFeverTimeEnds()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            var stage = Stage;
            var headLight = stage.transform.Find("HeadLight").gameObject;
            Assert.False(headLight.activeSelf);
            // A tap on the boss without CanFever does nothing.
            Assert.Equal("", run.Do("click StageBoss"));
            Assert.False(player.Fever);

            // Setting CanFever lights the head light and plays BossShine. Tapping the boss then
            // swaps CanFever for Fever and turns the light off.
            player.CanFever = true;
            Assert.True(headLight.activeSelf);
            Assert.True(GameRun.Playing("BossShine"));
            Assert.Equal("", run.Do("click StageBoss"));
            Assert.True(player.Fever);
            Assert.False(player.CanFever);
            Assert.False(headLight.activeSelf);
            run.Wait(0.5f);

            var clock = stage.transform.Find("FeverClockPost").GetComponentInChildren<Animator>();
            // The clock animator runs at 10 / FeverTime; for example, a FeverTime of 20 gives a
            // speed of 0.5.
            Assert.Equal(10f / Google2u.Constants.Instance.Rows[0]._FeverTime, clock.speed);
            Assert.NotNull(GameRun.Named("FeverLight(Clone)"));
            // Fever opens with 20 logos, and all of them are gone three seconds later.
            Assert.Equal(20, UnityEngine.Object.FindObjectsOfType<Views.FeverLogo>().Length);
            Assert.Equal("Fever", Music);
            run.Wait(3);
            // During fever, at least StaffSpawnCount + 10 staff walk, and at most 50.
            Assert.InRange(Walking().Length, player.StaffSpawnCount + 10, 50);
            Assert.Empty(UnityEngine.Object.FindObjectsOfType<Views.FeverLogo>());

            // Time since the boss tap is now 0.5 + 3 + FeverTime - 3.5 + 0.2 = FeverTime + 0.2,
            // just past the end of fever.
            run.Wait(Google2u.Constants.Instance.Rows[0]._FeverTime - 3.5f + 0.2f);
            Assert.False(player.Fever);
            Assert.True(clock == null);
            Assert.Null(GameRun.Named("FeverLight(Clone)"));
            // The stage's own music is back and playing 1.5 seconds later.
            run.Wait(1.5f);
            Assert.Equal("Stage1_2", Music);
            Assert.True(AudioController.instance.CurrentBGM.IsPlaying);
            run.AssertNoErrors();
        }
    }

    // Where CanFever comes from: the fifty-minute timer on any stage; the timer for players who
    // leave fever unused, after its time without fever, on stages 1 to 3 only.
    [Theory]
    [InlineData(3, false, true)]
    [InlineData(4, false, false)]
    [InlineData(4, true, true)]
    public void CanFeverComesFromTheFiftyMinuteTimerOrEarlyStagesLeftWithoutFever(int stage, bool fiftyOver, bool canFever)
    {
        // The rows: stage 3 without the fifty-minute timer gets CanFever; stage 4 without it does
        // not; stage 4 with it run out does.
        using (var run = GameRun.AtMain(stage: stage))
        {
            var player = run.Player;
            var constants = Google2u.Constants.Instance.Rows[0];
            if (fiftyOver)
            {
                // The timer is set one second past the fifty-minute time, and 1.5 seconds are
                // given for the game to notice.
                player.FiftyFeverTimer.Binary = DateTime.Now.AddSeconds(-constants._FiftyFeverTime - 1).ToBinary();
                run.Wait(1.5f);
            }
            else
            {
                // Its count began when the game data woke, a few seconds before Main.
                run.Wait(constants._SaveLeafFeverTime - 20);
                // Twenty seconds before its time, CanFever is still off; 25 more seconds end 5
                // seconds past the time.
                Assert.False(player.CanFever);
                run.Wait(25);
            }
            Assert.Equal(canFever, player.CanFever);
            // The head light follows CanFever in every row.
            Assert.Equal(canFever, Stage.transform.Find("HeadLight").gameObject.activeSelf);
        }
    }

    [Fact]
    public void SalesPassingAStepPlayTheNextUnseenStoryOfTheStageAndMarkItSeen()
    {
        using (new GameRun.FailOdds(0))
        using (var run = GameRun.AtMain(stage: 2))
        {
            var player = run.Player;
            var view = GameRun.Find<Views.RandomStory>();
            var group = (RectTransform)view.transform.Find("Group");
            // 190 is the group's hidden position; 0 means it is shown.
            Assert.Equal(190, group.anchoredPosition.y);

            // Stage 2 shows five stories: they unlock at each seventh of its clear sales.
            int clear = player.CurrentStageData._ClearSalesAmount;
            // Sales start half a Sale below the first step, so one tap crosses it.
            player.SalesAmount = clear / 7 - Sale / 2;
            run.Wait(0.5f);
            Assert.False(player.ContainsStory("Stage2_1"));
            Tap(run);
            run.Wait(0.5f);
            Assert.True(player.ContainsStory("Stage2_1"));
            Assert.Equal(0, group.anchoredPosition.y);
            run.Wait(3);
            Assert.Equal(Google2u.Stage2_1.Instance.Rows[0]._Text, GameRun.TextOf(view, "Text"));
            Assert.Equal(GameRun.Text(Google2u.Localize.rowIds.StoryNameNingyo), GameRun.TextOf(view, "LeftName"));
            Assert.Equal(GameRun.Text(Google2u.Localize.rowIds.StoryNameBoss), GameRun.TextOf(view, "RightName"));
            // Thirteen seconds after it opened, the group is back at 190.
            run.Wait(10);
            Assert.Equal(190, group.anchoredPosition.y);

            // This tap ends near clear/7 + Sale/2, short of the second step, so Stage2_2 stays
            // unseen until sales are set past 2*clear/7.
            Tap(run);
            run.Wait(0.5f);
            Assert.False(player.ContainsStory("Stage2_2"));
            player.SalesAmount = 2 * clear / 7 + 1;
            run.Wait(0.5f);
            Assert.True(player.ContainsStory("Stage2_2"));
            Assert.Equal(0, group.anchoredPosition.y);
            run.AssertNoErrors();
        }
    }

    // Story k+1 of a stage unlocks at (k+1)/(ShowCount+2) of its clear sales (stage 3: 1200 and 6,
    // so steps of 150); none past ShowCount (stage 1's is 0).
    [Theory]
    [InlineData(0, 149, null)]
    [InlineData(0, 150, "Stage3_1")]
    [InlineData(6, 1199, null)]
    public void StoryRandomStepsDecideWhenTheNextStoryPlays(int seen, int sales, string story)
    {
        // The rows: 149 is one below the first step of 150; 150 reaches it and plays Stage3_1;
        // with all six stories seen, 1199 plays none.
        using (var run = GameRun.AtMain(stage: 3))
        {
            var player = run.Player;
            // Stories 1 to seen are marked, so the next unseen story is number seen + 1.
            for (int i = 1; i <= seen; i++) player.AddStory("Stage3_" + i);
            player.SalesAmount = sales;
            run.Wait(0.5f);
            // Any story from seen + 1 to seen + 10 that got marked is collected, which proves that
            // at most the expected one played.
            var shown = Enumerable.Range(seen + 1, 10).Select(i => "Stage3_" + i).Where(player.ContainsStory).ToList();
            Assert.Equal(story == null ? new string[0] : new[] { story }, shown);
        }
    }

    [Fact]
    public void NextStageBankruptAndClearChangeThePlayerAsTheFlowNeeds()
    {
        // A bare model with no running game; its events are collected in lists to check which
        // changes are announced and which are silent.
        var player = new Models.Player();
        var stages = new List<int>();
        var fevers = new List<bool>();
        player.UpdateStageAsObservable().Subscribe(stages.Add);
        player.UpdateFeverAsObservable().Subscribe(fevers.Add);
        var rows = Google2u.Stage.Instance.Rows;

        // NextStage: the next stage's clear bonus; fever ends without a word.
        player.SalesAmount = 300;
        player.Fever = true;
        int pp = player.Experience;
        // Two steps from stage 1 reach 3 and add the clear bonuses of rows 1 and 2 (stages 2 and
        // 3). The fever set to true is the only fever event, so its end is silent.
        player.NextStage();
        player.NextStage();
        Assert.Equal(3, player.Stage);
        Assert.Equal(0, player.SalesAmount);
        Assert.False(player.Fever);
        Assert.Equal(new[] { true }, fevers);
        Assert.Equal(pp + rows[1]._ClearBonusExperience + rows[2]._ClearBonusExperience, player.Experience);

        // Bankrupt: the bonus of the stage left, one more lap, stage 1 and the stories forgotten.
        player.AddStory("Stage3_1");
        player.SalesAmount = 400;
        pp = player.Experience;
        // From stage 3 the bankrupt bonus comes from rows[2], the lap count goes to 1, and stage 1
        // is announced.
        player.Bankrupt();
        Assert.Equal(pp + rows[2]._BankruptBonusExperience, player.Experience);
        Assert.Equal(1, player.Repeat.Value);
        Assert.Equal(1, player.Stage);
        Assert.Equal(0, player.SalesAmount);
        Assert.False(player.ContainsStory("Stage3_1"));
        Assert.Equal(new[] { 2, 3, 1 }, stages);
        // On stage 1 the stage stays and says nothing.
        player.Bankrupt();
        // A second bankruptcy on stage 1 still adds a lap, making 2.
        Assert.Equal(2, player.Repeat.Value);
        Assert.Equal(new[] { 2, 3, 1 }, stages);

        // Clear (an ending): one more clear, stage 1 without a word, and the prologue to play again.
        player.NextStage();
        player.AddStory("Stage2_1");
        // NextStage went to 2 and announced it. Clear then returns to stage 1 without announcing
        // it.
        player.Clear();
        Assert.Equal(1, player.ClearCount.Value);
        Assert.Equal(1, player.Stage);
        Assert.Equal(0, player.SalesAmount);
        Assert.False(player.ContainsStory("Stage2_1"));
        Assert.False(player.prologue);
        Assert.Equal(new[] { 2, 3, 1, 2 }, stages);
    }
}
