// Issue 9: the shop, billing (unpaid unless a test sets the next answer), banner, rectangle, interstitial,
// icon and video ads, analytics. The remote ad server is unreachable here: a job test lets the switches'
// requests fail as they do offline; a rule test answers for the server before a switch asks it.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// Drives the main scene through GameRun to check the in-app shop, Android billing and the ad
/// networks, reading results from the player model, the active GameObjects and the lines gathered
/// in Engine.Log. Job tests click buttons and send messages through run.Do, which returns an empty
/// string on success, and wait in scene time between steps so dialogs and coroutines settle. Rule
/// tests first call AnswerAll so every remote switch has a known offline answer, then override only
/// the percentages or statuses a case needs before waiting for the pickers to choose. Log
/// comparisons start from a remembered Log.Count, so only lines written after that point count.
/// Most tests end by asserting that no logged error mentions a shop or ad class.
/// </summary>
public class ShopAndAdsTests
{
    /// <summary>
    /// The SKUs are read once from the purchase table's Android IDs, so the cases compare against
    /// whatever IDs the table holds; the paid-purchase theory branches on them to decide which
    /// grant to expect.
    /// </summary>
    static readonly string Double = Sku(Google2u.InAppPurchase.rowIds.Item01);
    static readonly string Pack = Sku(Google2u.InAppPurchase.rowIds.Item02);
    static readonly string Charge = Sku(Google2u.InAppPurchase.rowIds.Item05);

    // ---- jobs ------------------------------------------------------------------------------

    [Fact]
    public void ShopListsTheProductsWithTheirPricesAndTheStampOnceOwned()
    {
        using (var run = GameRun.AtMain())
        {
            OpenShopFromAffaire(run);
            var items = UnityEngine.Object.FindObjectsOfType<Views.InAppPurchaseListItem>();
            // The listed items must match exactly the rows flagged _ListItem, compared as sorted
            // ID sequences so the order FindObjectsOfType returns does not matter; a missing or
            // extra item fails.
            Assert.Equal(Google2u.InAppPurchase.Instance.Rows.Where(r => r._ListItem).Select(r => r._AndroidID).OrderBy(s => s),
                items.Select(i => i.Row._AndroidID).OrderBy(s => s));
            // Every listed item must show the same price string, whatever its row.
            Assert.All(items, i => Assert.Equal("\uFFE5120", GameRun.TextOf(i, "Price")));
            // Before anything is bought DoubleEarnExperience is false, so the owned stamp is
            // hidden.
            Assert.False(Stamp(GameRun.Named("DoubleListItem")).activeSelf);
            Assert.Equal("", run.Do("click ShopClose"));
            run.Wait(1);
            // The one-second wait gives the close time to remove the shop before Find is asked for
            // it.
            Assert.Null(GameRun.Find<Views.InAppPurchase>());
            Assert.Equal("", run.Do("send Affaire(Clone) OnCloseClick"));
            run.Wait(1);

            // Owned: the collection's shop shows the stamp.
            run.Player.DoubleEarnExperience = true;
            // The flag is set directly on the player, then the shop is reached through the
            // collection screen, so the stamp follows the player's flag and not a purchase made in
            // this run.
            Assert.Equal("", run.Do("click BlackcardButton"));
            run.Wait(1);
            Assert.Equal("", run.Do("send Collection(Clone) OnBuyClick"));
            run.Wait(1);
            Assert.True(Stamp(GameRun.Named("DoubleListItem")).activeSelf);
            AssertNoShopOrAdErrors();
        }
    }

    [Fact]
    public void UnpaidPurchaseGrantsNothingAndLiftsTheInterstitialBlock()
    {
        using (var run = GameRun.AtMain())
        {
            var experience = run.Player.Experience;
            OpenShopFromAffaire(run);
            var interstitial = GameRun.Find<Ad.Interstitial>();
            Item(Double).OnClick();
            // Block is already true straight after OnClick, before any wait, so the purchase call
            // raises it synchronously.
            Assert.True(interstitial.Block);
            // Response 1 is the billing answer when no test sets one: the purchase is unpaid.
            Assert.Contains("[Android Native] billing purchase " + Double + " -> response 1", Engine.Log);
            run.Wait(1);
            // A second later the block is lifted, although nothing was granted and nothing was
            // consumed.
            Assert.False(interstitial.Block);
            Assert.Equal(experience, run.Player.Experience);
            Assert.False(run.Player.DoubleEarnExperience);
            Assert.DoesNotContain(Engine.Log, l => l.Contains("billing consume"));
            AssertNoShopOrAdErrors();
        }
    }

    // Each product's grant in AndroidStoreManager, paid (0) or already owned (7), and that it is saved.
    [Theory]
    [InlineData(Google2u.InAppPurchase.rowIds.Item02, 0)]
    [InlineData(Google2u.InAppPurchase.rowIds.Item01, 0)]
    [InlineData(Google2u.InAppPurchase.rowIds.Item01, 7)]
    [InlineData(Google2u.InAppPurchase.rowIds.Item05, 0)]
    public void PaidPurchaseGrantsTheProductAndSavesIt(Google2u.InAppPurchase.rowIds item, int response)
    {
        using (var run = GameRun.AtMain())
        {
            var sku = Sku(item);
            var experience = run.Player.Experience;
            // Zero boss orders keeps the Charge case's expected 3 down to the grant alone, and
            // makes the challenge button open the recovery dialog.
            run.Player.OrderOfTheBoss = 0;
            Action buy;
            if (sku == Charge)
            {
                // Not listed in the shop: with no boss order left, the challenge's recovery dialog buys it.
                Assert.Equal("", run.Do("click ChallengeButton"));
                run.Wait(1);
                // The purchase is captured as a delegate so both paths share the response setup
                // and every assertion below.
                buy = GameRun.Find<Views.ChallengeRecovery>().OnPurchase;
            }
            else
            {
                OpenShopFromAffaire(run);
                buy = Item(sku).OnClick;
            }
            // Must be set before buy() runs: 0 answers paid, 7 answers already owned.
            AndroidInAppPurchaseManager.NextPurchaseResponse = response;
            buy();
            run.Wait(2);
            Assert.Contains("[Android Native] billing purchase " + sku + " -> response " + response, Engine.Log);

            // Only Pack adds experience: from 200 it ends at 1200; Double and Charge leave it as
            // it was.
            Assert.Equal(sku == Pack ? experience + 1000 : experience, run.Player.Experience);
            Assert.Equal(sku == Double, run.Player.DoubleEarnExperience);
            Assert.Equal(sku == Charge ? 3 : 0, run.Player.OrderOfTheBoss);
            // Only Double has no consume line; Pack and Charge are consumed after their grant.
            Assert.Equal(sku != Double, Engine.Log.Contains("[Android Native] billing consume " + sku));
            // The already-owned dialog appears exactly when the response is 7, whatever the
            // product.
            Assert.Equal(response == 7, GameRun.Find<Views.AndroidAlreadyOwnedDialog>() != null);
            if (sku == Double) Assert.True(Stamp(GameRun.Named("DoubleListItem")).activeSelf);
            // Pack's analytics line carries its SKU, price, count and currency.
            if (sku == Pack) Assert.Contains(Engine.Log, l => l.StartsWith("[IGAWorks] Adbrix purchase ") && l.Contains(" " + sku + " PP 120 x1 JP_JPY PP"));
            Assert.False(GameRun.Find<Ad.Interstitial>().Block);

            // StartToMain goes through the start scene again, so the same three values after it
            // show the grant was saved rather than only held in memory.
            run.StartToMain();
            Assert.Equal(sku == Pack ? experience + 1000 : experience, run.Player.Experience);
            Assert.Equal(sku == Double, run.Player.DoubleEarnExperience);
            Assert.Equal(sku == Charge ? 3 : 0, run.Player.OrderOfTheBoss);
            AssertNoShopOrAdErrors();
        }
    }

    [Fact]
    public void BannerAndRectangleFollowTheMenusOnceTheSwitchesHaveFailed()
    {
        using (var run = GameRun.AtMain())
        {
            // Offline, the switches' requests fail; waiting for them leaves every band empty.
            run.WaitForRemoteSwitches();
            // Offline every band is empty: the banner falls back to Google, the rectangle to i-mobile.
            Assert.Equal("Google", Chosen("PercentageAd"));
            Assert.Equal("iMobile", Chosen("RectangleAd"));

            // Remembering the log length lets AdLines return only the banner lines written by the
            // next click.
            var from = Engine.Log.Count;
            Assert.Equal("", run.Do("click AffaireButton"));
            run.Wait(1);
            // Opening the menu hides the Google banner and shows the i-mobile one, in that order;
            // closing reverses both.
            Assert.Equal(new[] { "[GoogleAds] banner Hide", "[i-mobile] banner Show" }, AdLines(from));
            from = Engine.Log.Count;
            Assert.Equal("", run.Do("send Affaire(Clone) OnCloseClick"));
            run.Wait(1);
            Assert.Equal(new[] { "[i-mobile] banner Hide", "[GoogleAds] banner Show" }, AdLines(from));
            AssertNoShopOrAdErrors();
        }
    }

    [Fact]
    public void EveryFifthMenuShowOfTheInterstitialReachesAppLovin()
    {
        using (var run = GameRun.AtMain())
        {
            // Set so the allowance rules are met without preparing stage or sales.
            run.Player.alreadyAllowInterstitial = true;
            // Each opening and closing of the power-up menu asks for an interstitial.
            for (int show = 1; show <= 5; show++)
            {
                // Odd shows open the menu and even ones close it: open, close, open, close, open.
                Assert.Equal("", run.Do(show % 2 == 1 ? "click AffaireButton" : "send Affaire(Clone) OnCloseClick"));
                run.Wait(1);
                // The AppLovin line is counted over the whole log: zero through the fourth
                // request, one on the fifth.
                Assert.Equal(show == 5 ? 1 : 0, Engine.Log.Count(l => l == "[AppLovin] ShowInterstitial"));
            }
            AssertNoShopOrAdErrors();
        }
    }

    [Fact]
    public void ResumeAdShowsAfterThreeResumesAndMoreThanThreeMinutesAway()
    {
        using (var run = GameRun.AtMain())
        {
            // The log line written when the resume ad is shown.
            const string shown = "[i-mobile] show imobile-text-android";
            // The launch was the first of the three (Unity sends OnApplicationPause(false) as the object starts).
            for (int i = 0; i < 2; i++)
            {
                // Each loop round pauses, backdates the pause by four minutes and resumes; with
                // the launch these make three resumes after long absences, and still nothing is
                // shown.
                run.Do("pause");
                // Called after pause, since pause stamps lastTime and would overwrite an earlier
                // backdating.
                AwayFor(4);
                run.Do("resume");
            }
            Assert.DoesNotContain(shown, Engine.Log);
            run.Do("pause");
            // A short absence shows nothing.
            run.Do("resume");
            Assert.DoesNotContain(shown, Engine.Log);
            run.Do("pause");
            AwayFor(4);
            run.Do("resume");
            // The next long absence shows the ad exactly once.
            Assert.Single(Engine.Log, shown);
            run.Do("pause");
            run.Do("resume");
            // A short absence straight after it adds no second show.
            Assert.Single(Engine.Log, shown);
            AssertNoShopOrAdErrors();
        }
    }

    // The icon follows the menus only when its remote switch is on.
    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void IconAdFollowsTheMenusOnlyWhenItsSwitchIsOn(bool on)
    {
        using (var run = GameRun.MainLoaded())
        {
            AnswerAll();
            // Only the icon's status differs from the offline answers; the wait lets the icon
            // manager apply it.
            GameRun.Answer<RemoteAdVisibleChecker>("RemoteAdIcon", "Status", on);
            run.Wait(5);
            // The login bonus dialog is closed before the menu is clicked.
            run.Do("click LoginBonusClose");
            var icon = GameRun.Find<Ad.IconManager>().transform.Find("NendIconAndroid").GetComponent<NendUnityPlugin.AD.NendAdIcon>();
            Assert.Equal(on, icon.gameObject.activeSelf);
            // With the switch on, the first icon entry has size 51.
            if (on) Assert.Equal(51, icon.icon[0].size);

            var from = Engine.Log.Count;
            Assert.Equal("", run.Do("click AffaireButton"));
            run.Wait(1);
            Assert.Equal("", run.Do("send Affaire(Clone) OnCloseClick"));
            run.Wait(1);
            // The word after "[Nend] icon" is the action, so index 2 of the split.
            var iconLines = Engine.Log.Skip(from).Where(l => l.StartsWith("[Nend] icon ")).Select(l => l.Split(' ')[2]);
            // With the switch off the menu writes no icon lines at all.
            Assert.Equal(on ? new[] { "Hide", "Show" } : new string[0], iconLines);
            AssertNoShopOrAdErrors();
        }
    }

    // ---- rules -----------------------------------------------------------------------------

    // Player.AllowInterstitial's branches, as Interstitial.Show meets them on its fifth call.
    [Theory]
    [InlineData(false, true, 5, 0, false)]   // before the tutorial is done: never
    [InlineData(true, false, 3, 1, true)]    // stage 3 past half its target
    [InlineData(true, false, 3, 0, false)]   // stage 3 at exactly half
    [InlineData(true, false, 4, -1, true)]   // past stage 3
    [InlineData(true, false, 1, -2, true)]   // cleared once
    [InlineData(true, false, 2, -1, false)]  // none of these
    public void InterstitialIsAllowedByTheRules(bool tutorial, bool sticky, int stage, int sales, bool shown)
    {
        using (var run = GameRun.AtMain())
        {
            // sales: above or at half the stage's target (1 / 0), none (-1), or none with one clear (-2).
            var player = new Models.Player { tutorial = tutorial, alreadyAllowInterstitial = sticky };
            while (player.Stage < stage) player.NextStage();
            // Worked example: a 1000 target gives 500 + 1 = 501 for sales 1, allowed, and exactly
            // 500 for sales 0, refused.
            if (sales >= 0) player.SalesAmount = player.CurrentStageData._ClearSalesAmount / 2 + sales;
            // -2 leaves sales at zero but records one clear.
            if (sales == -2) player.ClearCount.Value = 1;
            Models.GameData.SharedInstance.player = player;

            var interstitial = GameRun.Find<Ad.Interstitial>();
            // The first four calls never reach AppLovin, whatever the rules say.
            for (int i = 0; i < 4; i++) interstitial.Show();
            Assert.DoesNotContain("[AppLovin] ShowInterstitial", Engine.Log);
            interstitial.Show();
            // Only the fifth call can show, and then only if the case allows it.
            Assert.Equal(shown, Engine.Log.Contains("[AppLovin] ShowInterstitial"));
        }
    }

    // PercentageAd's bands (admob, nend, imobile; Google past them and for any other language) and
    // RectangleAd's (google, nend; i-mobile past them), with the same three numbers. Past all bands:
    // the offline job test above.
    [Theory]
    [InlineData(100, 0, 0, "Japanese", "Google", "Google")]
    [InlineData(0, 100, 0, "Japanese", "Nend", "Nend")]
    [InlineData(0, 0, 100, "Japanese", "iMobile", "iMobile")]
    [InlineData(0, 100, 0, "English", "Google", "Nend")]
    public void BannerAndRectangleNetworksFollowTheRemoteBands(int first, int nend, int imobile, string language, string banner, string rectangle)
    {
        using (var run = GameRun.MainLoaded(language: language))
        {
            AnswerAll();
            // The same first number goes to the AdMob banner band and to the Google rectangle
            // band.
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageAdmobBanner", "Percentage", first);
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageNendBanner", "Percentage", nend);
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageIMobileBanner", "Percentage", imobile);
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageGoogleRectangle", "Percentage", first);
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageNendRectangle", "Percentage", nend);
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageIMobileRectangle", "Percentage", imobile);
            run.Wait(2);
            Assert.Equal(banner, Chosen("PercentageAd"));
            // With English, nend at 100 still gives a Google banner while the rectangle follows
            // its band to Nend.
            Assert.Equal(rectangle, Chosen("RectangleAd"));
        }
    }

    // PercentageAdInterstitial's bands (chartboost, nend, imobile; Google past them; chartboost or Google
    // for any other language), and the nend and i-mobile controls showing themselves when chosen.
    [Theory]
    [InlineData(100, 0, 0, 0, "Japanese", "ChartboostInterstitial", null)]
    [InlineData(0, 100, 0, 0, "Japanese", "NendAdInterstitialControl", "NendAdInterstitialControl AdShown")]
    [InlineData(0, 0, 100, 0, "Japanese", "imobelInterstitialControl", "imobelInterstitialControl imobileSdkAdsSpotDidClose imobile-interstitial-android")]
    [InlineData(0, 0, 0, 100, "Japanese", "GoogleInterstitial", null)]
    [InlineData(0, 100, 0, 100, "English", "ChartboostInterstitial", null)]
    [InlineData(100, 100, 0, 0, "English", "GoogleInterstitial", null)]
    public void InterstitialNetworkFollowsTheRemoteBands(int chartboost, int nend, int imobile, int notJapanese, string language, string chosen, string shown)
    {
        using (var run = GameRun.MainLoaded(language: language))
        {
            AnswerAll();
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageChartboostInterstitial", "Percentage", chartboost);
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageNendInterstitial", "Percentage", nend);
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageIMobileInterstitial", "Percentage", imobile);
            // The non-Japanese share goes to Chartboost for languages other than Japanese: English
            // with 100 picks Chartboost, with 0 picks Google even when Chartboost's own Japanese
            // band is 100.
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageNotJapaneseChartboostInterstitial", "Percentage", notJapanese);
            run.Wait(2);
            var picker = GameRun.Find<PercentageAdInterstitial>().transform;
            var networks = new[] { "GoogleInterstitial", "ChartboostInterstitial", "NendAdInterstitialControl", "imobelInterstitialControl" };
            // Exactly one network child may be active, and it must be the expected one.
            Assert.Equal(new[] { chosen }, networks.Where(n => picker.Find(n).gameObject.activeSelf));
            // The nend and i-mobile controls log their own showing when chosen; the other two log
            // nothing checked here.
            if (shown != null) Assert.Contains(shown, Engine.Log);
            AssertNoShopOrAdErrors();
        }
    }

    // The non-Japanese share answering after the other three: the pick waits for it.
    [Fact]
    public void InterstitialPickWaitsForTheNotJapaneseShare()
    {
        using (var run = GameRun.MainLoaded(language: "English"))
        {
            AnswerAll();
            var late = GameRun.Named("RemoteAdPercentageNotJapaneseChartboostInterstitial").GetComponent<RemoteAdPercentageChecker>();
            // Marking the checker uninitialized makes its share look unanswered while the other
            // switches have answered.
            typeof(RemoteAdPercentageChecker).GetProperty("Initialized").SetValue(late, false);
            run.Wait(1);
            // Answered only after a second has passed; the pick made after it must still reflect
            // this 100.
            GameRun.Answer<RemoteAdPercentageChecker>(late.name, "Percentage", 100);
            run.Wait(1);
            Assert.True(GameRun.Find<PercentageAdInterstitial>().transform.Find("ChartboostInterstitial").gameObject.activeSelf);
            Assert.False(GameRun.Find<PercentageAdInterstitial>().transform.Find("GoogleInterstitial").gameObject.activeSelf);
        }
    }

    // A network's interstitial shows once per Show: the i-mobile spot turning ready after it has been
    // shown, and the nend control of a scene left behind when Main loads again, show nothing more.
    [Fact]
    public void AShownInterstitialIsNotShownAgain()
    {
        using (var run = GameRun.MainLoaded())
        {
            AnswerAll();
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageIMobileInterstitial", "Percentage", 100);
            run.Wait(2);
            var imobile = GameRun.Find<imobelInterstitialControl>();
            // Calls the private ready callback after the spot has already been shown once.
            typeof(imobelInterstitialControl).GetMethod("imobileSdkAdsSpotDidReady", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(imobile, new object[] { "imobile-interstitial-android" });
            run.Wait(1);
            // Single fails if the late ready callback showed the spot a second time.
            Assert.Single(Engine.Log, "[i-mobile] show imobile-interstitial-android");

            // Reloading Main builds a new interstitial picker; the switches are answered again for
            // it.
            run.Do("scene Main");
            AnswerAll();
            GameRun.Answer<RemoteAdPercentageChecker>("RemoteAdPercentageNendInterstitial", "Percentage", 100);
            run.Wait(2);
            var nend = GameRun.Find<NendAdInterstitialControl>();
            Assert.Contains("NendAdInterstitialControl AdShown", Engine.Log);
            run.Do("scene Main");
            run.Wait(1);
            // Reads the private AdShown event of the shared interstitial instance; a null event
            // counts as no handlers.
            var shown = (Delegate)typeof(NendUnityPlugin.AD.NendAdInterstitial).GetField("AdShown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .GetValue(NendUnityPlugin.AD.NendAdInterstitial.Instance);
            // The nend control from the earlier load must not remain a target of that event.
            Assert.DoesNotContain(nend, (shown?.GetInvocationList() ?? new Delegate[0]).Select(d => d.Target));
            AssertNoShopOrAdErrors();
        }
    }

    // ---- helpers ---------------------------------------------------------------------------

    static void OpenShopFromAffaire(GameRun run)
    {
        Assert.Equal("", run.Do("click AffaireButton"));
        run.Wait(1);
        // The shop opens from the menu's buy button; the assert fails if it did not appear.
        Assert.Equal("", run.Do("send Affaire(Clone) OnBuyClick"));
        run.Wait(1);
        Assert.NotNull(GameRun.Find<Views.InAppPurchase>());
    }

    static string Sku(Google2u.InAppPurchase.rowIds id) { return Google2u.InAppPurchase.Instance.GetRow(id)._AndroidID; }

    static Views.InAppPurchaseListItem Item(string sku)
    {
        // Single fails both when no item has the SKU and when two do.
        return UnityEngine.Object.FindObjectsOfType<Views.InAppPurchaseListItem>().Single(i => i.Row._AndroidID == sku);
    }

    static GameObject Stamp(GameObject item) { return item.transform.Find("zumiStamp").gameObject; }

    // The one active network child of a picker (PercentageAd, RectangleAd).
    static string Chosen(string picker)
    {
        // Cast enumerates direct children only; Single fails when none or several are active.
        return GameRun.Named(picker).transform.Cast<Transform>().Single(t => t.gameObject.activeSelf).name;
    }

    static string[] AdLines(int from)
    {
        // Keeps only the three networks' banner lines, in log order.
        return Engine.Log.Skip(from).Where(l => l.StartsWith("[GoogleAds] banner") || l.StartsWith("[Nend] banner") || l.StartsWith("[i-mobile] banner")).ToArray();
    }

    // Every switch answered as offline (no percentage, off), before a test changes some of them.
    static void AnswerAll()
    {
        // Answered per object name: every percentage 0 and, below, every status off.
        foreach (var c in UnityEngine.Object.FindObjectsOfType<RemoteAdPercentageChecker>()) GameRun.Answer<RemoteAdPercentageChecker>(c.name, "Percentage", 0);
        foreach (var c in UnityEngine.Object.FindObjectsOfType<RemoteAdVisibleChecker>()) GameRun.Answer<RemoteAdVisibleChecker>(c.name, "Status", false);
    }

    // The app has been away that many minutes since it paused (AdsController stamps the pause time).
    static void AwayFor(int minutes)
    {
        var ads = GameRun.Find<AdsController>();
        var field = typeof(AdsController).GetField("lastTime", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
        // Backdating the pause stamp makes the next resume see that many minutes away without real
        // time passing.
        field.SetValue(ads, DateTime.Now.AddMinutes(-minutes));
    }

    static void AssertNoShopOrAdErrors()
    {
        // Matched as substrings, so "Interstitial" also covers PercentageAdInterstitial and
        // "RemoteAd" each remote checker.
        var parts = new[] { "InAppPurchase", "AndroidStoreManager", "AndroidAlreadyOwnedDialog", "AdsController", "PercentageAd", "RectangleAd", "Interstitial", "IconManager", "VungleAd", "RemoteAd" };
        Assert.DoesNotContain(Engine.Errors, e => parts.Any(e.Contains));
    }
}
