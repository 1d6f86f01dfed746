using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Google2u;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

// The prologue, the ending choices at stages 6 and 8 and the ending scenes (issue 7).
public class EndingTests
{
    static T Field<T>(object target, string name)
    {
        for (var type = target.GetType(); type != null; type = type.BaseType)
        {
            var field = type.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (field != null) return (T)field.GetValue(target);
        }
        throw new ArgumentException(name);
    }

    static ConstantsRow Constant { get { return Constants.Instance.Rows[0]; } }

    // The player reaches full sales on the given stage, as the stage-flow clears would take him there.
    static void FullSalesOnStage(GameRun run, int stage, int clearCount)
    {
        var player = run.Player;
        player.ClearCount.Value = clearCount;
        while (player.Stage < stage) player.NextStage();
        player.SalesAmount = player.CurrentStageData._ClearSalesAmount;
    }

    // Taps through a story until its dialogs, presses each one's OK and gives their texts, in order,
    // once the next scene is loaded.
    static List<string> PlayStory(GameRun run, string story, string nextScene, bool byNext, Action eachFrame = null)
    {
        var dialogs = new List<string>();
        Views.CommonDialog answered = null;
        run.WaitFor(() =>
        {
            if (run.Scene != story) return true;
            if (eachFrame != null) eachFrame();
            var dialog = GameRun.Find<Views.CommonDialog>();
            if (dialog != null && dialog != answered)
            {
                dialogs.Add(Field<Text>(dialog, "text").text);
                answered = dialog;
                Assert.Equal("", run.Do("click OkButton"));
            }
            else if (Engine.Frame % 20 == 0)
            {
                run.Do(byNext ? "click Next" : "click Tap");
            }
            return false;
        }, 240);
        Assert.Equal(nextScene, run.Scene);
        return dialogs;
    }

    [Fact]
    public void PrologueTypesItsLinesATapCompletesOneNextGoesOnAndTheLastLoadsMain()
    {
        using (var run = new GameRun())
        {
            run.WaitFor(() => run.Scene == "Prologue", 30);
            var prologue = GameRun.Find<Controllers.Prologue>();
            var label = Field<Text>(prologue, "label");
            var lines = Enum.GetValues(typeof(MainStoryPrologue.rowIds)).Cast<MainStoryPrologue.rowIds>()
                .Select(id => MainStoryPrologue.Instance.GetRow(id)._Text).ToList();

            run.WaitFor(() => label.text.Length > 2, 10);
            Assert.True(label.text.Length < lines[0].Length && lines[0].StartsWith(label.text), label.text);
            Assert.Equal("no button Next", run.Do("click Next"));
            run.Do("click Tap");
            run.Wait(0.2f);
            Assert.Equal(lines[0], label.text);

            foreach (var line in lines.Skip(1))
            {
                Assert.Equal("", run.Do("click Next"));
                run.WaitFor(() => label.text == line && GameRun.Named("Next") != null, 10);
                Assert.False(run.Player.prologue);
            }
            Assert.Equal("", run.Do("click Next"));
            run.WaitFor(() => run.Scene == "Main", 10);
            Assert.True(run.Player.prologue);
            run.AssertNoErrors();
        }
    }

    // Full sales on stage 6: the cards can't be pressed until they have faded in; the White card is
    // locked before the first clear and Next hidden below two. Black leads to Ending1 and White to
    // Ending2 (both pay the black ending's experience, as the code reads), then Player.Clear and a new
    // GameData from its prefab, and Main with the prologue done.
    [Theory]
    [InlineData(0, "BlackCard", "Ending1")]
    [InlineData(1, "WhiteCard", "Ending2")]
    public void StageSixEndingChoiceTakesTheChosenRoutePaysTheClearBonusAndReturnsToMain(int clearCount, string card, string ending)
    {
        using (var run = GameRun.AtMain())
        {
            var gameData = Models.GameData.SharedInstance;
            FullSalesOnStage(run, 6, clearCount);
            int experience = run.Player.Experience;
            run.Wait(1.5f);
            Assert.Equal("no button " + card, run.Do("click " + card));
            run.Wait(1);
            Assert.Equal("no button NextCard", run.Do("click NextCard"));
            if (clearCount == 0) Assert.Equal("no button WhiteCard", run.Do("click WhiteCard"));
            Assert.Equal("", run.Do("click " + card));
            run.WaitFor(() => run.Scene == ending, 5);

            var dialogs = PlayStory(run, ending, "Main", true);

            int bonus = Constant._BlackEndExperience;
            Assert.Equal(new[] { string.Format(GameRun.Text(Google2u.Localize.rowIds.ClearBonus), bonus) }, dialogs);
            Assert.NotSame(gameData, Models.GameData.SharedInstance);
            var player = run.Player;
            Assert.Equal(experience + bonus, player.Experience);
            Assert.Equal(clearCount + 1, player.ClearCount.Value);
            Assert.Equal(1, player.Stage);
            Assert.Equal(0, player.SalesAmount);
            Assert.True(player.prologue);
            Assert.True(player.IsAddCollection(Collection.Instance.GetRow(Collection.rowIds.Collection03)));
            Assert.Equal(ending == "Ending2", player.IsAddCollection(Collection.Instance.GetRow(Collection.rowIds.Collection04)));
        }
    }

    // From two clears the Next card goes on to stage 7 and its story; full sales on stage 8 open the
    // second choice: President leads to GoldEnd, and Employee, shown from three clears, to PlatinaEnd.
    [Theory]
    [InlineData(2, "PresidentCard", "GoldEnd")]
    [InlineData(3, "EmployeeCard", "PlatinaEnd")]
    public void NextGoesOnToStageSevenAndStageEightOffersTheSecondChoice(int clearCount, string card, string ending)
    {
        using (var run = GameRun.AtMain())
        {
            FullSalesOnStage(run, 6, clearCount);
            run.Wait(2.5f);
            Assert.Equal("", run.Do("click NextCard"));
            run.WaitFor(() => GameRun.Named("Stage07(Clone)") != null && GameRun.Find<Controllers.MainStory>().IsPlaying, 5);
            Assert.Equal(7, run.Player.Stage);

            FullSalesOnStage(run, 8, clearCount);
            run.WaitFor(() => GameRun.Named("PresidentCard") != null, 5);
            Assert.Equal(clearCount >= 3, GameRun.Named("EmployeeCard") != null);
            if (clearCount < 3) Assert.Equal("no button EmployeeCard", run.Do("click EmployeeCard"));
            run.Wait(1.5f);

            Assert.Equal("", run.Do("click " + card));
            run.WaitFor(() => run.Scene != "Main", 5);
            Assert.Equal(ending, run.Scene);
        }
    }

    // The EndingBase scenes: the story played by taps, the end bonus and notices, then the prologue
    // again for the cleared player.
    [Theory]
    [InlineData("GoldEnd", "AppearPlatinaEnd")]
    [InlineData("PlatinaEnd", null)]
    [InlineData("WhiteEnd", "AppearNewStage")]
    [InlineData("BlackEnd", null)]
    public void EndingScenePaysItsBonusClearsThePlayerAndStartsThePrologue(string ending, string notice)
    {
        using (var run = GameRun.AtMain())
        {
            int experience = run.Player.Experience;
            run.Do("scene " + ending);
            int errors = Engine.Errors.Count;
            // BlackEnd's SEs come from its bones' user triggers.
            var heard = new HashSet<string>();
            Action listen = () =>
            {
                foreach (var se in UnityEngine.Object.FindObjectsOfType<PlaySe>().Where(se => se.tag == "Se" && se.Source.isPlaying)) heard.Add(se.name);
            };

            var dialogs = PlayStory(run, ending, "Prologue", false, listen);

            var row = Constant;
            int bonus = ending == "GoldEnd" ? row._GoldEndExperience : ending == "PlatinaEnd" ? row._PlatinumEndExperience
                : ending == "WhiteEnd" ? row._WhiteEndExperience : row._BlackEndExperience;
            var expected = new List<string> { string.Format(GameRun.Text(Google2u.Localize.rowIds.ClearBonus), bonus) };
            if (notice != null) expected.Add(GameRun.Text(notice));
            Assert.Equal(expected, dialogs);
            if (ending == "BlackEnd") Assert.Subset(heard, new HashSet<string> { "BlackEndRun", "BlackEndKnock", "BlackEndOpenTheDoor", "BlackEndHandCuffs" });
            run.Wait(1);
            var player = run.Player;
            Assert.Equal(experience + bonus, player.Experience);
            Assert.Equal(1, player.ClearCount.Value);
            Assert.False(player.prologue);
            Assert.Empty(Engine.Errors.Skip(errors));
        }
    }
}
