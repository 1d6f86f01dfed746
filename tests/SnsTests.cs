// SNS sharing (issue 10): the screenshot share dialog and its frame, the share of the failure and card
// dialogs, fever and cards by sharing, and the drop item that walks onto a new stage.
using System.Collections.Generic;
using System.Linq;
using Google2u;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SnsTests
{
    // The posts that each service's share button made so far.
    static readonly Dictionary<string, List<KeyValuePair<string, Texture2D>>> Posts = new Dictionary<string, List<KeyValuePair<string, Texture2D>>>
    {
        { "FacebookButton", Facebook.Unity.FacebookShare.Posts },
        { "TwitterButton", Twitter.TwitterShare.Posts },
        { "LineButton", LINE.LineShare.Posts },
    };

    static GameObject Banner { get { return GameObject.FindWithTag("Ads").transform.Find("Banner").gameObject; } }

    static GameObject Footer { get { return GameObject.FindWithTag("FooterCanvas").transform.Find("BottomButtons").gameObject; } }

    // Presses a dialog's share button and gives what it posted.
    static KeyValuePair<string, Texture2D> Share(Component dialog, string button)
    {
        var posts = Posts[button];
        var count = posts.Count;
        dialog.transform.Find(button).GetComponent<Button>().onClick.Invoke();
        Assert.Equal(count + 1, posts.Count);
        return posts.Last();
    }

    // Clears the stage before the given one, as sales reaching the target do; the stage manager
    // fades out, loads the next stage and starts its story.
    static void ClearTo(GameRun run, int stage, int clearCount)
    {
        var player = run.Player;
        player.ClearCount.Value = clearCount;
        while (player.Stage < stage - 1) player.NextStage();
        player.SalesAmount = player.CurrentStageData._ClearSalesAmount;
        run.WaitFor(() => player.Stage == stage, 5);
        run.Wait(1);
    }

    // Picks up the drop item once it has walked in and gives the dialog it opens.
    static Views.SnsDropItemDialog PickUp(GameRun run)
    {
        var button = GameRun.Find<Views.SnsDropItem>().transform.Find("SnsDropItemButton").gameObject;
        run.WaitFor(() => button.activeInHierarchy, 5);
        Assert.Equal("", run.Do("click SnsDropItemButton"));
        run.Wait(1);
        return GameRun.Find<Views.SnsDropItemDialog>();
    }

    [Fact]
    public void TheShareDialogFramesTheScreenHidesBannerAndFooterPostsTextAndScreenshotAndOkRestores()
    {
        using (var run = GameRun.AtMain())
        {
            var frame = GameRun.Find<ScreenShotFrame>().GetComponent<Image>();
            Assert.False(frame.enabled);
            Assert.Equal("", run.Do("click SnsButton"));
            run.Wait(1);

            var dialog = GameRun.Find<Views.SnsDialog>();
            Assert.True(frame.enabled);
            Assert.Equal("frame01", frame.sprite.name);
            Assert.False(Banner.activeSelf);
            Assert.False(Footer.activeSelf);
            var screenshot = dialog.transform.Find("ShareImage").GetComponent<Image>().sprite.texture;
            Assert.Equal(Screen.width, screenshot.width);
            var texts = Enumerable.Range(1, 6).Select(i => GameRun.Text("SnsStageRandom0" + i + "Android")).ToList();
            foreach (var button in Posts.Keys)
            {
                var post = Share(dialog, button);
                Assert.NotEmpty(post.Key);
                Assert.Contains(post.Key, texts);
                Assert.Same(screenshot, post.Value);
            }

            Assert.Equal("", run.Do("click SnsOkButton"));
            run.Wait(1);
            Assert.True(dialog == null);
            Assert.False(frame.enabled);
            Assert.True(Banner.activeSelf);
            Assert.True(Footer.activeSelf);
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void TheFailureAndCardDialogsShareTheirTextWithTheirScreenshot()
    {
        using (var run = GameRun.AtMain())
        {
            // A staff member's failure opens its dialog as the staff generator does.
            var staff = run.Player.GetStaff(Staff.rowIds.Staff01);
            var failed = Object.Instantiate(Resources.Load<Views.StaffFailed>("Prefabs/StaffFailed"));
            failed.Initialize(staff);
            failed.transform.SetParent(GameObject.FindWithTag("DialogCanvas").transform);
            run.Wait(1);
            var text = string.Format(GameRun.Text("SnsStaffFailedAndroid"), GameRun.Text(staff.Row._TitleLocalizeID));
            foreach (var button in Posts.Keys)
            {
                var post = Share(failed, button);
                Assert.Equal(text, post.Key);
                Assert.Equal(Screen.width, post.Value.width);
            }

            Object.Destroy(failed.gameObject);
            run.Wait(0.1f);
            Assert.Equal("", run.Do("click BlackcardButton"));
            run.Wait(1);
            var card = Object.FindObjectsOfType<Views.CollectionListItem>().First(item => item.Row.GetId() == Google2u.Collection.rowIds.Collection05);
            card.OnClick();
            run.Wait(1);
            var detail = GameRun.Find<Views.CollectionDetailDialog>();
            var twitter = detail.GetComponentInChildren<TwitterButton>();
            var facebook = detail.GetComponentInChildren<FacebookButton>();
            text = string.Format(GameRun.Text("SnsCollectionAndroid"), GameRun.Text(card.Row._LockTitleLocalizeID));
            Assert.Equal(text, twitter.message);
            Assert.Equal(text, facebook.message);
            Assert.Equal(Screen.width, twitter.texture.width);
            Assert.Same(twitter.texture, facebook.texture);
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void ASuccessfulPostAddsTheSnsCardsThereAre()
    {
        using (var run = GameRun.AtMain())
        {
            var added = new List<CollectionRow>();
            run.Player.UpdateCollectionsAsObservable().Subscribe(added.Add);
            Assert.Equal("", run.Do("click SnsButton"));
            run.Wait(1);
            Share(GameRun.Find<Views.SnsDialog>(), "TwitterButton");

            var sns = Google2u.Collection.Instance.GetCollection(Models.CollectionCondition.Sns);
            Assert.Equal(sns.Count(), added.Count);
            Assert.All(sns, row => Assert.True(run.Player.IsAddCollection(row)));
        }
    }

    [Fact]
    public void TheDropItemWalksOntoTheNewStageAndItsPickUpOpensItsShare()
    {
        using (var run = GameRun.AtMain())
        {
            ClearTo(run, 3, 0);
            var row = SnsItems.Instance.GetRow(SnsItems.rowIds.SnsItem02);
            var item = GameRun.Find<Views.SnsDropItem>();
            Assert.Same(row, item.Row);
            // It has walked to the edge of the ground, where it can be picked up.
            Assert.True(item.transform.Find("SnsDropItemButton").gameObject.activeSelf);
            var position = item.transform.position;
            run.Wait(1);
            Assert.Equal(position, item.transform.position);
            Assert.Equal(5f, System.Math.Abs(position.x), 3f);
            Assert.Contains(item.GetComponent<Image>().sprite.name, row._AnimationFrames);

            var pickUp = GameRun.Named("ItemPickUp").GetComponent<PlaySe>();
            Assert.Equal("no button SnsDropItemButton", run.Do("click SnsDropItemButton"));
            EndStory(run);
            Assert.Equal("", run.Do("click SnsDropItemButton"));
            Assert.True(pickUp.IsPlaying);
            run.Wait(1);
            Assert.True(item == null);
            var dialog = GameRun.Find<Views.SnsDropItemDialog>();
            var image = dialog.transform.Find("ShareImage").GetComponent<Image>().sprite;
            Assert.Equal(row._PostImageName, image.name);
            var post = Share(dialog, "FacebookButton");
            Assert.Equal(GameRun.Text(row._AndroidLocalizeId), post.Key);
            Assert.Same(image.texture, post.Value);
            run.Wait(1);
            Assert.True(dialog == null);
            run.AssertNoErrors();
        }
    }

    // A drop item walks in only where both its stage and its clear count match: stage 3 has one for
    // no clear, and the table's item for one clear is on stage 5.
    [Fact]
    public void ADropItemWalksInOnlyWhereItsStageAndClearCountMatch()
    {
        using (var run = GameRun.AtMain())
        {
            ClearTo(run, 3, 1);
            Assert.True(GameRun.Find<Views.SnsDropItem>() == null);
        }
    }

    // The drop item's share ends a stage fever with fever, only when the stage fever was on as its
    // dialog opened; the main story's end starts the stage fever.
    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void SharingTheDropItemGivesFeverOnlyDuringTheStageFever(bool fever)
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            ClearTo(run, 3, 0);
            Assert.False(player.StageFever);
            EndStory(run);
            Assert.True(player.StageFever);
            Assert.False(player.CanFever);

            if (!fever) player.StageFever = false;
            var dialog = PickUp(run);
            player.StageFever = true;
            Share(dialog, "TwitterButton");
            Assert.Equal(fever, player.CanFever);
            Assert.Equal(!fever, player.StageFever);
        }
    }

    // The main story's panel covers the screen until its Next is pressed.
    static void EndStory(GameRun run)
    {
        run.Wait(15);
        Assert.Equal("", run.Do("click Next"));
        run.Wait(3);
    }

    // The frame shown is one whose required staff are all owned: a frame row's "True" columns. With
    // three staff frame03 is refused; whatever the seed, 60 random picks show both others (odds of a
    // miss 2^-59).
    [Fact]
    public void TheFrameIsChosenFromThoseTheOwnedStaffAllow()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            player.EarnExperience(1000000);
            foreach (var row in Staff.Instance.Rows.Skip(1).Take(2)) player.AddNewStaff(row);
            var frame = GameRun.Find<ScreenShotFrame>();
            var shown = new HashSet<string>();
            for (int i = 0; i < 60; i++)
            {
                frame.Show();
                shown.Add(frame.GetComponent<Image>().sprite.name);
            }
            Assert.Equal(new[] { "frame01", "frame02" }, shown.OrderBy(name => name));
        }
    }
}
