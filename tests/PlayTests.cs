// Main scene play (issue 3): staff spawn and walk, a tap earns sales and PP and shows in the header,
// text in the player's language, the stage music and the tap sound; the attribute loader's rules as
// the game's classes use them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class PlayTests
{
    static string TextOf(string name) { return GameRun.Named(name).GetComponent<Text>().text; }

    // Errors raised by the classes these jobs run through.
    static void AssertNoPlayErrors()
    {
        var mine = new[] { "Views.Staff", "StaffGenerator", "Header", "TextLocalize", "Localize.", "StageBoss", "StageBgm", "AudioController", "PlaySound", "AttributeLoader" };
        Assert.DoesNotContain(Engine.Errors, e => mine.Any(e.Contains));
    }

    [Fact]
    public void StaffWalkInFromEntriesUpToTheSpawnCountAndWanderInView()
    {
        // Draws that pick a type again when it has its share of the places.
        using (new GameRun.Seed(2))
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            player.EarnExperience(5000);
            player.AddNewStaff(Google2u.Staff.Instance.Rows[1]);
            for (int i = 0; i < 3; i++) player.AddStaffCount(Google2u.StaffCount.Instance.Rows[0]);
            Assert.Equal(4, player.StaffSpawnCount);

            var entries = GameObject.FindGameObjectsWithTag("Entry").Select(e => e.transform.position).ToList();
            var generator = GameRun.Named("Stage01(Clone)").GetComponent<Views.Stage>().StaffGenerator;
            var seen = new HashSet<Views.Staff>(generator.GetComponentsInChildren<Views.Staff>());
            var fresh = new List<Views.Staff>();
            var start = new Dictionary<Views.Staff, Vector3>();
            for (float t = 0; t < 30; t += Engine.FrameTime)
            {
                Engine.Step();
                // A new staff member takes its place at its entry in its first Start.
                foreach (var staff in fresh) start[staff] = staff.transform.position;
                var staffs = generator.GetComponentsInChildren<Views.Staff>();
                Assert.True(staffs.Length <= 4);
                // Two types over four places: no more than two of a type.
                Assert.All(staffs.GroupBy(s => s.Id), type => Assert.True(type.Count() <= 2));
                fresh = staffs.Where(seen.Add).ToList();
            }

            var now = generator.GetComponentsInChildren<Views.Staff>();
            Assert.Equal(4, now.Length);
            Assert.All(now, s => Assert.True(player.Contains(s.Row)));
            Assert.Equal(3, start.Count);
            Assert.All(start.Values, p => Assert.Contains(p, entries));
            Assert.All(start.Keys, s =>
            {
                Assert.NotEqual(start[s], s.transform.position);
                Assert.True(Camera.main.Contain(s.transform.position), "staff outside the view at " + s.transform.position);
            });
            AssertNoPlayErrors();
        }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void TappingAStaffEarnsSalesAndPpOnceShowsThemInTheHeaderAndTheStaffLeaves(bool doubled)
    {
        // Whatever the Random draws, the tap doesn't try a failure.
        using (new GameRun.FailOdds(0))
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            player.DoubleEarnExperience = doubled;
            // A staff type that earns PP, bought as the menu sells it, and room for four: no type takes more than two.
            var row = Google2u.Staff.Instance.Rows[1];
            player.EarnExperience(5000);
            player.AddNewStaff(row);
            for (int i = 0; i < 3; i++) player.AddStaffCount(Google2u.StaffCount.Instance.Rows[0]);
            run.WaitFor(() => Object.FindObjectsOfType<Views.Staff>().Any(s => s.Row == row), 60);
            run.Wait(5);
            var staff = Object.FindObjectsOfType<Views.Staff>().First(s => s.Row == row);
            var model = player.GetStaff(staff.Id);
            int sales = row._SalesAmount * (doubled ? 2 : 1);
            int clicks = model.ClickCount, pp = player.Experience;
            var balloon = staff.transform.Find("Balloon").gameObject;
            Assert.False(balloon.activeSelf);

            var tap = "click " + staff.name + "#" + (Engine.LiveObjects().Where(o => o.name == staff.name).ToList().IndexOf(staff.gameObject) + 1);
            Assert.Equal("", run.Do(tap));
            Assert.Equal("", run.Do(tap));
            Assert.Equal(sales, player.SalesAmount);
            Assert.Equal(pp + model.Row._Experience, player.Experience);
            Assert.Equal(clicks + 1, model.ClickCount);
            Assert.True(staff.IsWorkig);
            Assert.True(balloon.activeSelf);
            Assert.True(GameRun.Playing("StaffTouch"));
            Assert.False(GameRun.Playing("BlackMeterFull"));

            run.Wait(0.1f);
            Assert.Equal("PP " + (pp + model.Row._Experience), TextOf("BpLabel"));
            Assert.Equal("PP " + (pp + model.Row._Experience), TextOf("expLabel"));
            Assert.Equal("+" + sales, GameRun.Named("HeaderGetSalesAmounts(Clone)").GetComponentInChildren<Text>().text);
            run.Wait(1.5f);
            Assert.Null(GameRun.Named("HeaderGetSalesAmounts(Clone)"));
            Assert.Equal(590f * sales / 500, GameRun.Named("SalesMeterCurrent").GetComponent<Image>().rectTransform.sizeDelta.x, 2);

            // Carrying the work, the staff member walks out of the view and is gone (where it was at the end).
            var body = staff.transform;
            run.WaitFor(() => staff == null, 20);
            Assert.False(Camera.main.Contain(body.position));
            Assert.Equal(sales, player.SalesAmount);
            AssertNoPlayErrors();
        }
    }

    [Theory]
    [InlineData(null, "1週目", "EXP")]
    [InlineData("English", "1Company", "Sales")]
    public void HeaderTextsComeFromTheLocalizeTableInThePlayersLanguage(string language, string lap, string sales)
    {
        using (var run = GameRun.AtMain(language: language))
        {
            Assert.Equal(lap, TextOf("RepeatCount"));
            Assert.Equal(sales, TextOf("SalesLabel"));
            Assert.Equal("PP " + run.Player.Experience, TextOf("BpLabel"));
            // The stage names have Japanese text only: English falls back to it.
            Assert.Equal("教室", TextOf("StageName"));
            AssertNoPlayErrors();
        }
    }

    [Theory]
    [InlineData(1, "Stage1_2")]
    [InlineData(3, "Stage3_4")]
    [InlineData(5, "Stage5")]
    [InlineData(7, "Stage6")]
    public void TheStagesMusicPlaysOnEnteringMain(int stage, string music)
    {
        using (var run = GameRun.AtMain(stage: stage))
        {
            var bgm = Controllers.AudioController.instance.CurrentBGM;
            Assert.Equal(music + "(Clone)", bgm.name);
            Assert.True(bgm.IsPlaying);
            Assert.Equal(music, bgm.Source.clip.name);
            var playing = Object.FindObjectsOfType<AudioSource>().Where(a => a.isPlaying && a.loop).ToList();
            Assert.Equal(new[] { music }, playing.Select(a => a.clip.name));
            AssertNoPlayErrors();
        }
    }

    // The loader on objects the code builds itself (no placeholders): a named child is looked up at
    // any depth, and an inactive child is passed over unless the attribute asks for inactive ones.
    [Fact]
    public void TheLoaderFindsNamedChildrenAtAnyDepthAndSkipsInactiveOnes()
    {
        using (var run = GameRun.AtMain())
        {
            var root = new GameObject("ExpPanel");
            var hidden = Label(Child(Child(root, "Old", false), "expLabel", true), "HeaderSales");
            var shown = Label(Child(Child(root, "Panel", true), "expLabel", true), "HeaderBp");
            root.AddComponent<HeaderExpLabel>();

            var amounts = new GameObject("Amounts");
            Child(amounts, "Shadow", false).AddComponent<Text>();
            var value = Child(amounts, "Value", true).AddComponent<Text>();
            amounts.AddComponent<Views.HeaderGetSalesAmounts>().Initialize(7);

            run.Wait(0.1f);
            Assert.Equal("PP " + run.Player.Experience, shown.text);
            Assert.Equal("EXP", hidden.text);
            Assert.Equal("+7", value.text);
        }
    }

    static GameObject Child(GameObject parent, string name, bool active)
    {
        var child = new GameObject(name);
        child.transform.SetParent(parent.transform, false);
        child.SetActive(active);
        return child;
    }

    static Text Label(GameObject go, string id)
    {
        go.AddComponent<TextLocalize>().UpdateText(id);
        return go.GetComponent<Text>();
    }
}
