/*
 * Tests how collection cards are added (earned), unlocked (opened), listed and saved. Most tests
 * start a game that has reached Main through GameRun.AtMain, act through footer and dialog clicks,
 * and wait one second of game time after each click so the view can update. Others call a
 * Models.Player directly, either in a run or a bare one made with new. Additions are recorded in
 * order by subscribing to the player's UpdateCollectionsAsObservable. Failures are faked by
 * casting the observables that StageManager and ChallengeManager expose to Subject and pushing a
 * value into them. Disposing each run resets the global engine and deletes its data folder.
 */
using System.Collections.Generic;
using System.Linq;
using Google2u;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using CollectionRowIds = Google2u.Collection.rowIds;

// Collection cards (issue 6): earning them from play, the list, the lock and detail dialogs, closing.
public class CollectionTests
{
    /// <summary>
    /// Assert.Same and the == in Card compare rows by reference, so they count on GetRow giving one
    /// shared row object per id.
    /// </summary>
    static CollectionRow Row(CollectionRowIds id) { return Google2u.Collection.Instance.GetRow(id); }

    static StaffRow StaffRow(Staff.rowIds id) { return Staff.Instance.GetRow(id); }

    // Opens the collection from the footer and gives its cards in list order.
    static Views.CollectionListItem[] OpenCollection(GameRun run)
    {
        // Do returns an empty string when the click found its button, and a message such as "no
        // button X" when it did not. The one-second wait lets the list build before it is
        // searched.
        Assert.Equal("", run.Do("click BlackcardButton"));
        run.Wait(1);
        return GameRun.Find<Views.Collection>().GetComponentsInChildren<Views.CollectionListItem>();
    }

    static Views.CollectionListItem Card(Views.CollectionListItem[] items, CollectionRowIds id)
    {
        // Single throws when no card, or more than one, carries the row, so a lookup also checks
        // that the row appears exactly once in the list.
        return items.Single(item => item.Row == Row(id));
    }

    /// <summary>
    /// Reads the "New" child under the footer button. It is active while some added card has not
    /// yet been opened.
    /// </summary>
    static bool NewBadge { get { return GameRun.Find<Views.BlackcardButton>().transform.Find("New").gameObject.activeSelf; } }

    // What the staff generator reports when a staff member's failure bankrupts the company.
    static void StaffFails(Models.Staff staff)
    {
        ((Subject<Models.Staff>)GameRun.Find<Controllers.StageManager>().BankruptAsObservable()).OnNext(staff);
    }

    // What the challenge manager reports when the challenge it runs fails.
    static void ChallengeFails(Challenge.rowIds id)
    {
        var manager = GameRun.Find<Controllers.ChallengeManager>();
        // Row is set by reflection so that the failure is reported for the challenge given,
        // whatever the manager held before.
        typeof(Controllers.ChallengeManager).GetProperty("Row").SetValue(manager, Challenge.Instance.GetRow(id));
        ((Subject<Unit>)manager.BankruptAsObaservable()).OnNext(Unit.Default);
    }

    [Fact]
    public void PlayEarnsEachKindOfCardOnceAndLocked()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            var added = new List<CollectionRowIds>();
            player.UpdateCollectionsAsObservable().Subscribe(row => added.Add(row.GetId()));
            // The expected list below is in the order the steps raise additions, with each card
            // once.
            player.EarnExperience(1000000);

            player.NextStage();
            player.AddNewStaff(StaffRow(Staff.rowIds.Staff02));
            foreach (var row in StaffCount.Instance.Rows.Take(4)) player.AddStaffCount(row);
            // Staff01 is tapped 100 times; per the counted-conditions test, a tap card is added
            // only when the count equals its threshold.
            for (int i = 0; i < 100; i++) player.StaffClick(StaffRow(Staff.rowIds.Staff01), false);
            StaffFails(player.GetStaff(Staff.rowIds.Staff02));
            player.Clear();
            ChallengeFails(Challenge.rowIds.Challenge01);

            var expected = new[]
            {
                CollectionRowIds.Collection06, CollectionRowIds.Collection12, CollectionRowIds.Collection51,
                CollectionRowIds.Collection56, CollectionRowIds.Collection22, CollectionRowIds.Collection03,
                CollectionRowIds.Collection41,
            };
            Assert.Equal(expected, added);
            // Cards earned through play are added but stay locked until opened in the list.
            Assert.All(expected, id => Assert.False(player.IsUnlockCollection(Row(id))));
        }
    }

    [Fact]
    public void TheCollectionShowsTheCompletionAndEveryCardByIndexAsLockedNewOrUnlocked()
    {
        using (var run = GameRun.AtMain())
        {
            run.Player.UnlockCollection(Row(CollectionRowIds.Collection05));
            var items = OpenCollection(run);

            // A new player already holds two cards, and unlocking Collection05, which is already
            // added, changes nothing in the count. The label therefore shows the truncated share
            // of those two cards.
            Assert.Equal("コンプリート : 4 %", GameRun.Named("BarLabel").GetComponent<Text>().text);
            // The list follows the table's _Index order, not the order of the row ids.
            Assert.Equal(Google2u.Collection.Instance.Rows.OrderBy(row => row._Index), items.Select(item => item.Row));
            var unlocked = Card(items, CollectionRowIds.Collection05).GetComponent<Image>().sprite;
            Assert.Same(Views.ResourcesSpriteUtility.GetSpriteFromResourcesPrefab("TexturePrefabs/CollectionList", "bc_05_card"), unlocked);
            // Collection11 is added but not opened, so it shows the default sprite rather than the
            // card art.
            Assert.Equal("defaultSprite", Card(items, CollectionRowIds.Collection11).GetComponent<Image>().sprite.name);
            // Every card the player has not added shows the lock sprite.
            Assert.All(items.Where(item => !run.Player.IsAddCollection(item.Row)), item => Assert.Equal("lockSprite", item.GetComponent<Image>().sprite.name));
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void ACardNotYetEarnedOpensTheLockDialogWithItsHintAndOnlyTheFirstOffersTheReview()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            var items = OpenCollection(run);

            // Collection03 has not been added, so a click opens the lock dialog and no detail
            // dialog.
            Card(items, CollectionRowIds.Collection03).OnClick();
            run.Wait(1);
            var dialog = GameRun.Find<Views.CollectionLockDialog>();
            Assert.Equal(GameRun.Text("CollectionHint03"), GameRun.TextOf(dialog, "hintLabel2"));
            Assert.Equal(GameRun.Text("CollectionLockTitle03"), GameRun.TextOf(dialog, "lockTitleLabel"));
            Assert.False(dialog.transform.Find("Review").gameObject.activeSelf);
            Assert.Null(GameRun.Find<Views.CollectionDetailDialog>());
            Assert.Equal("", run.Do("click LockOkButton"));
            run.Wait(1);
            // A destroyed Unity object compares equal to null, so this checks that the dialog was
            // destroyed while the test still holds a reference to it.
            Assert.True(dialog == null);
            Assert.False(player.IsAddCollection(Row(CollectionRowIds.Collection03)));

            // The first card's dialog offers the review, and rating the game earns that card.
            Assert.Equal("", run.Do("click CollectionListItem(Clone)"));
            run.Wait(1);
            dialog = GameRun.Find<Views.CollectionLockDialog>();
            Assert.Same(Row(CollectionRowIds.Collection01), dialog.Row);
            Assert.Equal(GameRun.Text("CollectionHint01"), GameRun.TextOf(dialog, "hintLabel2"));
            Assert.True(dialog.transform.Find("Review").gameObject.activeSelf);
            Assert.Equal("", run.Do("click ReviewButton"));
            run.Wait(1);
            Assert.True(dialog == null);
            // Rating the game through the review button adds the card, but the card stays locked
            // until it is opened.
            Assert.True(player.IsAddCollection(Row(CollectionRowIds.Collection01)));
            Assert.False(player.IsUnlockCollection(Row(CollectionRowIds.Collection01)));
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void AnEarnedCardOpensItsDetailAndIsUnlockedTheListAndTheNewBadgeFollow()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            var items = OpenCollection(run);
            // The badge starts on because both starting cards are added and unopened.
            Assert.True(NewBadge);

            var card = Card(items, CollectionRowIds.Collection05);
            card.OnClick();
            run.Wait(1);
            var dialog = GameRun.Find<Views.CollectionDetailDialog>();
            Assert.Equal(GameRun.Text("CollectionTitle05"), GameRun.TextOf(dialog, "titleLabel"));
            Assert.Equal(GameRun.Text("CollectionDescription05"), GameRun.TextOf(dialog, "descriptionLabel"));
            // Opening the detail dialog unlocks the card at once, and its sprite becomes the card
            // art.
            Assert.True(player.IsUnlockCollection(Row(CollectionRowIds.Collection05)));
            Assert.Same(Views.ResourcesSpriteUtility.GetSpriteFromResourcesPrefab("TexturePrefabs/CollectionList", "bc_05_card"), card.GetComponent<Image>().sprite);
            // Collection11 is still unopened, so the badge stays on until it is opened below.
            Assert.True(NewBadge);
            Assert.Equal("", run.Do("click DetailOkButton"));
            run.Wait(1);
            Assert.True(dialog == null);

            Card(items, CollectionRowIds.Collection11).OnClick();
            run.Wait(1);
            Assert.False(NewBadge);
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void ClosingTheCollectionSavesTheOpenedCards()
    {
        using (var run = GameRun.AtMain())
        {
            Card(OpenCollection(run), CollectionRowIds.Collection11).OnClick();
            run.Wait(1);
            Assert.Equal("", run.Do("click DetailOkButton"));
            run.Wait(1);
            Assert.Equal("", run.Do("click CollectionCloseButton"));
            run.Wait(1);
            // After closing, neither the collection controller nor any list item is left.
            Assert.Null(GameRun.Find<Controllers.Collection>());
            Assert.Empty(Object.FindObjectsOfType<Views.CollectionListItem>());

            // The restart reads the same save data, so Collection11's unlock must have been
            // written when the collection closed; Collection05 was never opened and stays locked.
            run.StartToMain();
            Assert.True(run.Player.IsUnlockCollection(Row(CollectionRowIds.Collection11)));
            Assert.False(run.Player.IsUnlockCollection(Row(CollectionRowIds.Collection05)));
        }
    }

    // Counted conditions add their card at the table's value: staff count at or above it, a staff
    // type's taps exactly at it, clears at or above it, the office when the stage equals it.
    [Fact]
    public void CountedConditionsAddTheirCardsAtTheTablesThresholdsAndOnlyOnce()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            var added = new List<CollectionRowIds>();
            player.UpdateCollectionsAsObservable().Subscribe(row => added.Add(row.GetId()));
            player.EarnExperience(10000000);
            var table = Google2u.Collection.Instance;

            var atCount = new Dictionary<CollectionRowIds, int>();
            foreach (var row in StaffCount.Instance.Rows)
            {
                added.Clear();
                player.AddStaffCount(row);
                // Dictionary.Add throws on a second addition of the same card, so this also checks
                // that each card is added only once.
                foreach (var id in added) atCount.Add(id, player.StaffSpawnCount);
            }
            Assert.Equal(table.GetCollection(Models.CollectionCondition.StaffCount).ToDictionary(row => row.GetId(), row => row._ConditionValue), atCount);

            added.Clear();
            var threshold = table.GetRow(CollectionRowIds.Collection58)._ConditionValue;
            // Taps up to one below the threshold add nothing; the tap that reaches it adds the
            // card, and the next tap adds nothing more.
            for (int i = 1; i < threshold; i++) player.StaffClick(StaffRow(Staff.rowIds.Staff03), false);
            Assert.Empty(added);
            player.StaffClick(StaffRow(Staff.rowIds.Staff03), false);
            player.StaffClick(StaffRow(Staff.rowIds.Staff03), false);
            Assert.Equal(new[] { CollectionRowIds.Collection58 }, added);

            var atClear = new Dictionary<CollectionRowIds, int>();
            for (int clear = 1; clear <= 3; clear++)
            {
                added.Clear();
                player.Clear();
                // Each card is keyed by the clear that added it, which must match its condition
                // value in the table.
                foreach (var id in added) atClear.Add(id, clear);
            }
            Assert.Equal(table.GetCollection(Models.CollectionCondition.Clear).ToDictionary(row => row.GetId(), row => row._ConditionValue), atClear);

            added.Clear();
            // From stage 1, two steps reach stages 2 and 3, adding the office cards whose
            // condition values are 2 and 3.
            player.NextStage();
            player.NextStage();
            Assert.Equal(new[] { CollectionRowIds.Collection06, CollectionRowIds.Collection07 }, added);
            Assert.Equal(new[] { 2, 3 }, added.Select(id => table.GetRow(id)._ConditionValue));
        }
    }

    // A new player holds the first office and the first staff member (no failure card); a card is
    // added once and stays unlocked; a card never added cannot be unlocked; the "New" badge answers
    // whether an added card is still unopened; completion is the truncated share of added cards.
    [Fact]
    public void CardsAreAddedOnceUnlockedOnlyWhenAddedAndCountTowardsTheTruncatedCompletion()
    {
        // A bare player runs no scene; only the model and its tables are used.
        var player = new Models.Player();
        var table = Google2u.Collection.Instance;
        Assert.Equal(new[] { CollectionRowIds.Collection05, CollectionRowIds.Collection11 }, table.Rows.Where(player.IsAddCollection).Select(row => row.GetId()));
        // Integer division truncates the share: with 50 rows, 200 / 50 gives 4, and with 60 rows,
        // 200 / 60 gives 3.
        Assert.Equal(2 * 100 / table.Rows.Count, player.CollectionCompletePercentage);
        // HasUnlock is true while an added card is still unopened.
        Assert.True(player.HasUnlock());

        var notices = new List<string>();
        player.UpdateCollectionsAsObservable().Subscribe(row => notices.Add("add " + row.GetName()));
        player.UpdateCollectionFlagAsObservable().Subscribe(row => notices.Add("unlock " + row.GetName()));
        var review = Row(CollectionRowIds.Collection01);
        // Unlocking a card that was never added changes nothing and raises no notice.
        player.UnlockCollection(review);
        Assert.False(player.IsAddCollection(review));
        Assert.False(player.IsUnlockCollection(review));

        // Adding a card twice, and adding it again after it is unlocked, raises only the first
        // notice and leaves the card unlocked.
        player.AddCollection(review);
        player.AddCollection(review);
        player.UnlockCollection(review);
        player.AddCollection(review);
        Assert.True(player.IsUnlockCollection(review));
        Assert.Equal(new[] { "add Collection01", "unlock Collection01" }, notices);
        Assert.Equal(3 * 100 / table.Rows.Count, player.CollectionCompletePercentage);

        player.UnlockCollection(Row(CollectionRowIds.Collection05));
        Assert.True(player.HasUnlock());
        player.UnlockCollection(Row(CollectionRowIds.Collection11));
        // Once both starting cards are opened, nothing added is left unopened.
        Assert.False(player.HasUnlock());

        // Adding every row gives exactly 100, and the newly added, unopened cards turn HasUnlock
        // back on.
        foreach (var row in table.Rows) player.AddCollection(row);
        Assert.Equal(100, player.CollectionCompletePercentage);
        Assert.True(player.HasUnlock());
    }
}
