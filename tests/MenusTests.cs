// Issue 5: the power-up menu (new staff types, staff spawns, challenge types) and the boss orders (a
// challenge run to success, failure or cancel; the refill by video or purchase), run from the start as the
// host joins them.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Each test owns one GameRun inside a using block, so whatever a test builds is disposed before
/// the next test starts. The static helpers below keep no fields of their own.
/// </summary>
public class MenusTests
{
    // Presses a button of that name as the host's click does, once it can be pressed.
    static void Click(GameRun run, string name)
    {
        // Waits until the named object exists and its Button is interactable, giving up at the
        // limit of 10. A click sent earlier could reach a button that is absent or disabled and do
        // nothing.
        run.WaitFor(() => GameRun.Named(name) != null && GameRun.Named(name).GetComponent<Button>().interactable, 10);
        // run.Do answers an empty string when the command succeeded, so any other text becomes the
        // message of the failed assertion.
        Assert.Equal("", run.Do("click " + name));
        // The pause lets the click's effects settle, such as a dialog opening or the next button
        // appearing, before the caller checks them.
        run.Wait(1);
    }

    // Presses a list item's button. The items of a list share one name, so the host's click reaches only the
    // first; this presses the one a player taps.
    static void Press(Component item)
    {
        // The button is taken from this exact item, so the press reaches the chosen list entry and
        // not merely the first one of that name.
        var button = item.GetComponent<Button>();
        // Button.onClick.Invoke runs the listeners even on a disabled or hidden button, so this
        // assertion is what makes the press behave like a real tap.
        Assert.True(button.interactable && button.isActiveAndEnabled);
        button.onClick.Invoke();
    }

    static void SetPP(GameRun run, int value)
    {
        // Moves PP to the exact value through the player's own spend and earn calls rather than by
        // assignment. For example, from 30 to 100 this earns 70, from 130 to 100 it spends 30, and
        // at 100 it earns 0.
        if (run.Player.Experience > value) run.Player.SpendExperience(run.Player.Experience - value);
        else run.Player.EarnExperience(value - run.Player.Experience);
    }

    // Opens the power-up menu and one of its lists.
    static void OpenList(GameRun run, string menuButton)
    {
        // The list buttons exist only inside the open power-up menu, so the menu button must be
        // clicked first.
        Click(run, "AffaireButton");
        Click(run, menuButton);
    }

    static Views.NewStaffListItem StaffItem(Google2u.Staff.rowIds id)
    {
        // Single throws on none or on several matches, so each lookup also checks that the list
        // holds exactly one item for that staff row.
        return Object.FindObjectsOfType<Views.NewStaffListItem>().Single(i => i.Row.GetId() == id);
    }

    static Views.AddStaffListItem SpawnItem(int count)
    {
        // Spawn items are keyed by _Count, the spawn total the item buys, and Single requires
        // exactly one item for each count.
        return Object.FindObjectsOfType<Views.AddStaffListItem>().Single(i => i.Row._Count == count);
    }

    static Views.ChallengeListItem ChallengeItem(Google2u.Challenge.rowIds id)
    {
        return Object.FindObjectsOfType<Views.ChallengeListItem>().Single(i => i.Row.GetId() == id);
    }

    static bool Interactable(Component item) { return item.GetComponent<Button>().interactable; }

    /// <summary>
    /// This is looked up afresh on each use. Its "Black" child is the overlay that the challenge
    /// tests expect to be shown during a run and hidden after its result.
    /// </summary>
    static Transform ChallengeManager { get { return GameRun.Find<Controllers.ChallengeManager>().transform; } }

    // Runs the challenge with the first step's chance set to percentage (the second step's to 75), restoring the row.
    static void WithFirstChallenge(float percentage, System.Action body)
    {
        // The row comes from the shared Instance, so the change is seen by every run in the
        // process until it is restored.
        var row = Google2u.Challenge.Instance.GetRow(Google2u.Challenge.rowIds.Challenge01);
        var percentages = row._Percentages;
        // For example, WithFirstChallenge(-1, ...) makes the steps [-1, 75]: the first roll always
        // fails, and after moving on, the chance reads 75.
        row._Percentages = new List<float> { percentage, 75 };
        try { body(); }
        finally { row._Percentages = percentages; }
    }

    // ChallengeButton → Start OK → Confirm OK → Manufacture OK: the run up to its result.
    static void RunUpToTheResult(GameRun run)
    {
        // The four dialogs open one after another, and each OK button exists only once the
        // previous one has been pressed, so this order is required.
        Click(run, "ChallengeButton");
        Click(run, "StartOkButton");
        Click(run, "ConfirmOkButton");
        Click(run, "ManufactureOkButton");
    }

    [Fact]
    public void PowerUpMenuOpensAndClosingItSavesAndRemovesIt()
    {
        using (var run = GameRun.AtMain())
        {
            // Opening the menu disables the footer's menu button and shows its list buttons, but
            // no Back button.
            Click(run, "AffaireButton");
            var menu = GameRun.Find<Controllers.Affaire>();
            Assert.NotNull(menu);
            Assert.False(GameObject.FindWithTag("FooterAffaire").GetComponent<Button>().interactable);
            Assert.NotNull(GameRun.Named("NewStaffMenuButton"));
            Assert.Null(GameRun.Named("Back"));

            // PP earned while the menu is open is used to prove that closing the menu saves the
            // player.
            run.Player.EarnExperience(7);
            var pp = run.Player.Experience;
            Click(run, "AffaireCloseButton");
            // Unity overloads == so that a destroyed object compares equal to null. Assert.Null
            // would still see the live C# reference.
            Assert.True(menu == null);
            Assert.True(GameObject.FindWithTag("FooterAffaire").GetComponent<Button>().interactable);
            run.AssertNoErrors();

            // StartToMain restarts the game and reloads it from the save, so equal PP shows that
            // the close wrote the player out.
            run.StartToMain();
            Assert.Equal(pp, run.Player.Experience);
        }
    }

    [Fact]
    public void NewStaffListSellsOnlyTheNextTypeAndRefreshes()
    {
        using (var run = GameRun.AtMain())
        {
            // The test assumes that 100 PP covers Staff02's price.
            SetPP(run, 100);
            OpenList(run, "NewStaffMenuButton");
            // There is one item for each row of the Staff table, bought or not.
            Assert.Equal(Google2u.Staff.Instance.Rows.Count, Object.FindObjectsOfType<Views.NewStaffListItem>().Length);
            // Only the type after the owned ones can be bought: Staff01 is off, Staff02 is on, and
            // Staff03 waits for Staff02.
            Assert.False(Interactable(StaffItem(Google2u.Staff.rowIds.Staff01)));
            Assert.True(Interactable(StaffItem(Google2u.Staff.rowIds.Staff02)));
            Assert.False(Interactable(StaffItem(Google2u.Staff.rowIds.Staff03)));

            Press(StaffItem(Google2u.Staff.rowIds.Staff02));

            var price = Google2u.Staff.rowIds.Staff02.GetRow()._Price;
            Assert.True(run.Player.Contains(Google2u.Staff.rowIds.Staff02.GetRow()));
            // The price is charged once: for example, with a price of 30 the player goes from 100
            // to 70.
            Assert.Equal(100 - price, run.Player.Experience);
            Assert.False(Interactable(StaffItem(Google2u.Staff.rowIds.Staff02)));
            // The list refreshes in place after the purchase: Staff02 turns off and Staff03 turns
            // on without the menu being reopened.
            Assert.True(Interactable(StaffItem(Google2u.Staff.rowIds.Staff03)));
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void AddStaffListSellsOneMoreSpawn()
    {
        using (var run = GameRun.AtMain())
        {
            SetPP(run, 100);
            // The current spawn count is read before opening the list. Only the item for count + 1
            // can be bought, and count + 2 stays locked until then.
            var count = run.Player.StaffSpawnCount;
            OpenList(run, "AddStaffMenuButton");
            Assert.False(Interactable(SpawnItem(count + 2)));

            Press(SpawnItem(count + 1));

            Assert.Equal(count + 1, run.Player.StaffSpawnCount);
            // The item is found again after the press, and its row's price must be the only amount
            // deducted from 100.
            Assert.Equal(100 - SpawnItem(count + 1).Row._Price, run.Player.Experience);
            Assert.False(Interactable(SpawnItem(count + 1)));
            Assert.True(Interactable(SpawnItem(count + 2)));
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void ChallengeListSellsAChallengeType()
    {
        using (var run = GameRun.AtMain())
        {
            var row = Google2u.Challenge.rowIds.Challenge02.GetRow();
            // Setting PP to the price plus 5 means exactly 5 must remain afterwards, which proves
            // the price was charged once and in full.
            SetPP(run, row._Price + 5);
            OpenList(run, "ChallengeMenuButton");
            // Challenge01 is not offered for sale in this run.
            Assert.False(Interactable(ChallengeItem(Google2u.Challenge.rowIds.Challenge01)));

            Press(ChallengeItem(Google2u.Challenge.rowIds.Challenge02));

            Assert.True(run.Player.Contains(row));
            Assert.Equal(5, run.Player.Experience);
            Assert.False(Interactable(ChallengeItem(Google2u.Challenge.rowIds.Challenge02)));
            run.AssertNoErrors();
        }
    }

    // Without the PP the item's price asks for, a press of the item that can be bought changes nothing.
    [Theory]
    [InlineData("NewStaffMenuButton")]
    [InlineData("AddStaffMenuButton")]
    [InlineData("ChallengeMenuButton")]
    public void AListItemGoesOnOnlyWhenItsPriceCanBePaid(string menuButton)
    {
        using (var run = GameRun.AtMain())
        {
            // The list must be open before its item can be found, and the item is needed to read
            // the price that the PP is then set against.
            OpenList(run, menuButton);
            Component item;
            int price;
            if (menuButton == "NewStaffMenuButton")
            {
                item = StaffItem(Google2u.Staff.rowIds.Staff02);
                price = ((Views.NewStaffListItem)item).Row._Price;
            }
            else if (menuButton == "AddStaffMenuButton")
            {
                item = SpawnItem(run.Player.StaffSpawnCount + 1);
                price = ((Views.AddStaffListItem)item).Row._Price;
            }
            else
            {
                item = ChallengeItem(Google2u.Challenge.rowIds.Challenge02);
                price = ((Views.ChallengeListItem)item).Row._Price;
            }
            // This leaves the player one PP short. For example, a price of 30 gives 29 PP, and 29
            // must still be there after the press.
            SetPP(run, price - 1);
            var spawns = run.Player.StaffSpawnCount;

            Press(item);

            // Every kind of purchase is checked whichever list was opened, since none of them may
            // happen.
            Assert.Equal(price - 1, run.Player.Experience);
            Assert.Equal(spawns, run.Player.StaffSpawnCount);
            Assert.False(run.Player.Contains(Google2u.Staff.rowIds.Staff02.GetRow()));
            Assert.False(run.Player.Contains(Google2u.Challenge.rowIds.Challenge02.GetRow()));
            // The item stays interactable: the list does not lock it for lack of PP; the press
            // simply changes nothing.
            Assert.True(Interactable(item));
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void PlayerRefusesWhatIsOwnedOrCannotBePaid()
    {
        using (var run = GameRun.AtMain())
        {
            var player = run.Player;
            // With ample PP, buying an owned staff type or challenge type must change neither the
            // staff count nor PP.
            SetPP(run, 10000);
            var staffs = player.StaffCount;
            player.AddNewStaff(Google2u.Staff.rowIds.Staff01.GetRow());
            Assert.Equal(staffs, player.StaffCount);
            player.AddChallenge(Google2u.Challenge.rowIds.Challenge01.GetRow());
            Assert.Equal(10000, player.Experience);

            // At 0 PP, each of the three purchases must be refused. Rows[0] serves as the spawn
            // row.
            SetPP(run, 0);
            var spawns = player.StaffSpawnCount;
            player.AddNewStaff(Google2u.Staff.rowIds.Staff02.GetRow());
            player.AddStaffCount(Google2u.StaffCount.Instance.Rows[0]);
            player.AddChallenge(Google2u.Challenge.rowIds.Challenge02.GetRow());
            Assert.Equal(staffs, player.StaffCount);
            Assert.Equal(spawns, player.StaffSpawnCount);
            Assert.False(player.Contains(Google2u.Challenge.rowIds.Challenge02.GetRow()));
            Assert.Equal(0, player.Experience);
            run.AssertNoErrors();
        }
    }

    // The roll (0..100) against the step's chance: a chance of 100 always succeeds (PP and sales of the row),
    // one below 0 always fails (the challenge moves to its next step and the company goes bankrupt).
    [Theory]
    [InlineData(100f)]
    [InlineData(-1f)]
    public void ChallengeRunEndsAsTheRollAgainstItsChanceSays(float percentage)
    {
        // The row is changed before GameRun starts and restored only after the run is disposed, so
        // the game reads the altered chances throughout.
        WithFirstChallenge(percentage, () =>
        {
            using (var run = GameRun.AtMain())
            {
                var row = Google2u.Challenge.rowIds.Challenge01.GetRow();
                var pp = run.Player.Experience;
                var sales = run.Player.SalesAmount;
                var repeat = run.Player.Repeat.Value;
                RunUpToTheResult(run);
                // Reaching the result spends one order of the boss, leaving 2 of the 3 the player
                // holds at the start of this run.
                Assert.Equal(2, run.Player.OrderOfTheBoss);
                // The black overlay stays up until the result dialog is closed.
                Assert.True(ChallengeManager.Find("Black").gameObject.activeSelf);

                if (percentage >= 100)
                {
                    Click(run, "SucceedOkButton");
                    run.Wait(2);
                    // Success pays the row's PP and sales and leaves Repeat unchanged.
                    Assert.Equal(pp + row._SucceedExperience, run.Player.Experience);
                    Assert.Equal(sales + row._SucceedSales, run.Player.SalesAmount);
                    Assert.Equal(repeat, run.Player.Repeat.Value);
                }
                else
                {
                    // The first OK shows the next-step page, which carries NextLabel. The second
                    // OK closes it, and the six-unit wait covers the bankruptcy that follows.
                    Click(run, "FailedOkButton");
                    Assert.NotNull(GameRun.Named("NextLabel"));
                    Click(run, "FailedOkButton");
                    run.Wait(6);
                    // The challenge has moved to its second step, whose chance is the 75 set by
                    // WithFirstChallenge.
                    Assert.Equal(75f, run.Player.GetRandomChallenge().Percentage);
                    // Bankruptcy adds one to Repeat, resets sales to 0 and pays the current
                    // stage's bankruptcy bonus on top of the earlier PP.
                    Assert.Equal(repeat + 1, run.Player.Repeat.Value);
                    Assert.Equal(0, run.Player.SalesAmount);
                    Assert.Equal(pp + run.Player.CurrentStageData._BankruptBonusExperience, run.Player.Experience);
                    // Exactly one collection card has the ChallengeFail condition and this
                    // challenge's name as its id, and the failure unlocks it.
                    var card = Google2u.Collection.Instance.Rows.Single(r => r._Condition == "ChallengeFail" && r._Id == row.GetName());
                    Assert.True(run.Player.IsAddCollection(card));
                }
                Assert.False(ChallengeManager.Find("Black").gameObject.activeSelf);
                // The order counter on screen shows the 2 orders that remain.
                Assert.Equal("2", GameObject.Find("countText").GetComponent<Text>().text);
                run.AssertNoErrors();
            }
        });
    }

    [Fact]
    public void DuringTheTutorialAChallengeSucceedsWithTheTutorialRewards()
    {
        // A chance of -1 would always fail outside the tutorial. Here the run succeeds anyway and
        // pays the Constants table's tutorial amounts, not the row's.
        WithFirstChallenge(-1f, () =>
        {
            using (var run = GameRun.AtMain(tutorialDone: false))
            {
                var constants = Google2u.Constants.Instance.Rows[0];
                var pp = run.Player.Experience;
                var sales = run.Player.SalesAmount;
                var repeat = run.Player.Repeat.Value;
                RunUpToTheResult(run);
                Click(run, "SucceedOkButton");
                Assert.Equal(pp + constants._TutorialEarnExperience, run.Player.Experience);
                Assert.Equal(sales + constants._TutorialEarnSalesAmount, run.Player.SalesAmount);
                Assert.Equal(repeat, run.Player.Repeat.Value);
                run.AssertNoErrors();
            }
        });
    }

    [Fact]
    public void CancelFromConfirmAsksAgainAndTheOrderStaysSpent()
    {
        using (var run = GameRun.AtMain())
        {
            var pp = run.Player.Experience;
            Click(run, "ChallengeButton");
            // Cancelling at the Start dialog spends no order, so the count stays at 3 and the
            // overlay stays hidden.
            Click(run, "StartCancelButton");
            Assert.Equal(3, run.Player.OrderOfTheBoss);
            Assert.False(ChallengeManager.Find("Black").gameObject.activeSelf);

            Click(run, "ChallengeButton");
            Click(run, "StartOkButton");
            Click(run, "ConfirmCancelButton");
            // Confirm's cancel asks again. Answering cancel to that question returns to the
            // Confirm dialog, whose OK button is still there.
            Click(run, "CancelCancelButton");
            Assert.NotNull(GameRun.Named("ConfirmOkButton"));
            Click(run, "ConfirmCancelButton");
            // Confirming the cancel closes the dialog and hides the overlay, but the order is
            // spent (2 remain) and no PP comes back.
            Click(run, "CancelOkButton");

            Assert.Null(GameRun.Find<Views.ChallengeConfirm>());
            Assert.False(ChallengeManager.Find("Black").gameObject.activeSelf);
            Assert.Equal(2, run.Player.OrderOfTheBoss);
            Assert.Equal(pp, run.Player.Experience);
            run.AssertNoErrors();
        }
    }

    // With no order left the Recovery dialog opens: the video adds one order when it completes; the purchase
    // asks billing, which answers unpaid: nothing is added (a paid refill: ShopAndAdsTests).
    [Theory]
    [InlineData("RecoveryVideoButton", 1)]
    [InlineData("RecoveryPurchaseButton", 0)]
    public void RecoveryDialogRefillsOrdersByVideoButNotByUnpaidPurchase(string button, int orders)
    {
        using (var run = GameRun.AtMain())
        {
            // The half-unit wait lets the button's count badge update; with no orders, the badge
            // is hidden.
            run.Player.OrderOfTheBoss = 0;
            run.Wait(0.5f);
            Assert.False(GameObject.Find("ChallengeButton").transform.Find("countBackground").gameObject.activeSelf);

            Click(run, "ChallengeButton");
            // With no orders left, the ChallengeButton opens the Recovery dialog instead of the
            // Start dialog.
            Assert.Null(GameRun.Named("StartOkButton"));
            Click(run, button);
            // The wait covers the video completing or billing answering before the count is read.
            run.Wait(2);

            Assert.Equal(orders, run.Player.OrderOfTheBoss);
            // The badge shows only when at least one order remains.
            Assert.Equal(orders > 0, GameObject.Find("ChallengeButton").transform.Find("countBackground").gameObject.activeSelf);
            run.AssertNoErrors();
        }
    }

    [Fact]
    public void AChallengeStepsUpItsChanceAndStopsAtTheLastStep()
    {
        // The model is built without a running game, straight from the table row.
        var challenge = new Models.Challenge(Google2u.Challenge.rowIds.Challenge01);
        var steps = challenge.Row._Percentages;
        Assert.Equal(steps[0], challenge.Percentage);
        Assert.Equal(steps[1], challenge.NextPercentage);
        // This moves steps.Count + 2 times, more than there are steps. For example, with [a, b]
        // and four moves, both Percentage and NextPercentage stay at b instead of running past the
        // end.
        for (var i = 0; i < steps.Count + 2; i++) challenge.MoveToNext();
        Assert.Equal(steps[steps.Count - 1], challenge.Percentage);
        Assert.Equal(steps[steps.Count - 1], challenge.NextPercentage);
    }
}
