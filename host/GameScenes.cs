// The scenes and prefabs of the game, as the Unity player would load them from the build: each scene
// name the code loads, with the root objects that scene holds (name, tag, components). The roots are
// placeholders: a child looked up by name, or a component looked up that a root lacks, is made blank
// on the spot. Scene files and art are not part of the sources; this is their plainest working form.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public static partial class GameScenes
{
    static readonly string[] MainSe =
    {
        "BlackMeterFull", "StaffTouch", "BossShine", "BossPunch", "Click", "Return", "Buy", "OpenCard",
        "ChallengeFail", "ChallengeFail2", "ItemPickUp", "Text", "Siren", "StartChallenge",
    };

    public static void Register()
    {
        Prefabs();

        Engine.RegisterScene("Splash", () => Root("Splash", null, typeof(Splash)));

        Engine.RegisterScene("Boot", () => Root("Boot", null, typeof(Boot)));

        Engine.RegisterScene("Loading", () =>
        {
            Common();
            Root("Loading", null, typeof(Loading));
            LoadingMisc();
        });

        Engine.RegisterScene("Prologue", () =>
        {
            Common();
            Se("Click", "Text");
            PrologueData(Root("Prologue", null, typeof(Controllers.Prologue)));
        });

        Engine.RegisterScene("Main", MainScene);

        Engine.RegisterScene("Ending1", () => Ending(typeof(Controllers.Ending1)));
        Engine.RegisterScene("Ending2", () => Ending(typeof(Controllers.Ending2)));
        Engine.RegisterScene("GoldEnd", () => Ending(typeof(Controllers.GoldEnd), "SpaceBase", "SpaceWareBrokenParts", "PullReins", "BrokenBuilding"));
        Engine.RegisterScene("PlatinaEnd", () => Ending(typeof(Controllers.PlatinaEnd), "Presen", "WorkingDash", "CountrySummer"));
        Engine.RegisterScene("WhiteEnd", () => Ending(typeof(Controllers.WhiteEnd), "BrokenBuilding"));
        Engine.RegisterScene("BlackEnd", () => Ending(typeof(Controllers.BlackEnd), "BlackEndRun", "BlackEndKnock", "BlackEndHandCuffs", "BlackEndOpenTheDoor", "BrokenBuilding"));
    }

    // Prefabs that the code loads as a plain GameObject, and the blank art that it lists by folder.
    static void Prefabs()
    {
        Engine.RegisterPrefab("Prefabs/GameData", "GameData", typeof(Models.GameData));
        Engine.RegisterPrefab("Prefabs/Affaire", null, typeof(Controllers.Affaire));
        Engine.RegisterPrefab("Prefabs/Collection", null, typeof(Controllers.Collection), typeof(Views.Collection));
        Engine.RegisterPrefab("Prefabs/CollectionDetailDialog", null, typeof(Views.CollectionDetailDialog));
        Engine.RegisterPrefab("Prefabs/CollectionLockDialog", null, typeof(Views.CollectionLockDialog));
        Engine.RegisterAssetNames("TexturePrefabs/Frames", "frame01", "frame02", "frame03");
        EndingPrefabs();
        ShopPrefabs();
        // The staff animator: surprised, then carrying the work off.
        Engine.AnimatorExits["Surprise"] = "Carry";
        // The billing plug-in's settings: the store's products are the ones the game sells.
        AndroidNativeSettings.Instance.InAppProducts = Google2u.InAppPurchase.Instance.Rows.Select(row => row._AndroidID).ToList();
    }

    // What every scene with game data holds.
    static void Common()
    {
        Root("GameData", "GameData", typeof(Models.GameData));
        Root("Localize", null, typeof(Localize));
        Root("AudioController", null, typeof(Controllers.AudioController));
        Root("GoogleAnalytics", null, typeof(GoogleAnalytics));
        Root("EventSystem", "EventSystem", typeof(TouchInputModule));
    }

    static void MainScene()
    {
        Common();
        Se(MainSe);
        Root("Main Camera", "MainCamera", typeof(Camera));
        // Before StageManager, so that StageBgm.Start listens before the first fade-in that starts the music.
        Root("StageBgm", "StageBgm", typeof(Controllers.StageBgm));
        Root("StageManager", "StageManager", typeof(Controllers.StageManager));
        Root("ChallengeManager", "ChallengeManager", typeof(Controllers.ChallengeManager));
        Root("CollectionManager", null, typeof(Models.CollectionManager));
        // The main story's canvas: it plays over the faded-out screen.
        Root("MainStory", "MainStory", typeof(Controllers.MainStory), typeof(Canvas));
        var randomStory = Root("RandomStoryController", null, typeof(Controllers.RandomStory));
        randomStory.transform.Find("RandomStory").gameObject.tag = "RandomStory";
        Root("ScreenFade", "ScreenFade", typeof(Views.ScreenFade));
        Root("IconManager", "IconManager", typeof(Ad.IconManager));
        Root("Interstitial", "Interstitial", typeof(Ad.Interstitial));
        Root("Review", "Review", typeof(Review));
        Root("LoginBonus", "LoginBonusCanvas", typeof(LoginBonus));
        Root("DialogCanvas", "DialogCanvas", typeof(Canvas));
        Root("DialogCanvas2", "DialogCanvas2", typeof(Canvas));
        var footer = Root("FooterCanvas", "FooterCanvas").transform.Find("BottomButtons");
        Button<Views.AffaireButton>(footer, "AffaireButton", "FooterAffaire", b => b.OnClick);
        Button<Views.BlackcardButton>(footer, "BlackcardButton", null, b => b.OnClick);
        Button<Views.ChallengeButton>(footer, "ChallengeButton", null, b => b.OnClick);
        Root("Ads", "Ads");
        Root("ClickFailBlack", "ClickFailBlack", typeof(Image));
        Root("MovableArea", "MovableArea", typeof(MovableArea));
        // Where staff walk in: the four corners of the ground, out of the camera's view.
        foreach (var corner in new[] { new Vector3(-4, 0, -2), new Vector3(4, 0, -2), new Vector3(-4, 0, 4), new Vector3(4, 0, 4) })
        {
            Root("Entry", "Entry").transform.position = corner;
        }
        Root("ScreenShotFrame", "ScreenShotFrame", typeof(ScreenShotFrame));
        Root("ChartboostVideo", "ChartboostVideo", typeof(ChartboostVideo));
        Root("MaioUser", null, typeof(MaioUser));
        Root("RemoteAdIcon", "RemoteAdIcon", typeof(RemoteAdVisibleChecker));
        Root("RemoteAdCampaignAndroid", "RemoteAdCampaignAndroid", typeof(RemoteAdVisibleChecker));
        foreach (var tag in new[] { "RemoteAdPercentageChartboostInterstitial", "RemoteAdPercentageNotJapaneseChartboostInterstitial", "RemoteAdPercentageIMobileInterstitial", "RemoteAdPercentageNendInterstitial" })
        {
            Root(tag, tag, typeof(RemoteAdPercentageChecker));
        }
        Root("Header", null, typeof(Views.Header), typeof(HeaderExpLabel));
        Root("AdsController", null, typeof(AdsController));
        Root("AndroidStoreManager", null, typeof(AndroidStoreManager));
        Root("Notification", null, typeof(Notification));
        Root("UpdateMessage", null, typeof(UpdateMessage));
        Root("PercentageAd", null, typeof(PercentageAd));
        Root("RectangleAd", null, typeof(RectangleAd));
        Root("PercentageAdInterstitial", null, typeof(PercentageAdInterstitial));
        Root("VungleAd", null, typeof(VungleAd));
        Root("NendAdInterstitialControl", null, typeof(NendAdInterstitialControl));
        Root("imobelInterstitialControl", null, typeof(imobelInterstitialControl));
        Root("FeverLight", null, typeof(Controllers.FeverLight));
        Root("FeverLogo", null, typeof(Controllers.FeverLogo));
        Root("Tutorial", null, typeof(Views.Tutorial), typeof(Controllers.Tutorial));
        Root("TutorialFever", null, typeof(Views.TutorialFever), typeof(Controllers.TutorialFever));
        Root("DebugWindow", null, typeof(Controllers.DebugWindow));
        MainPlay();
        MainStageFlow();
        MainMenus();
        MainCollection();
        MainMisc();
        MainShopAndAds();
        MainSns();
    }

    // What each part of the Main scene holds besides the roots above: its roots, its children's
    // serialized values and its wiring, as the scene file would (host/Scenes/*.cs).
    static partial void MainPlay();
    static partial void MainStageFlow();
    static partial void MainMenus();
    static partial void MainCollection();
    static partial void MainMisc();
    static partial void MainShopAndAds();
    static partial void MainSns();
    static partial void PrologueData(GameObject controller);
    static partial void EndingData(GameObject controller);
    static partial void EndingPrefabs();
    static partial void ShopPrefabs();

    static void Ending(Type controller, params string[] se)
    {
        Common();
        Se("Click", "Text", "StartChallenge");
        Se(se);
        Root("Canvas", null, typeof(Canvas));
        EndingData(Root(controller.Name, null, controller));
    }

    // Marks a full-screen image of a scene or prefab: while it is on, it takes the taps on what it is drawn over.
    public class ScreenCover : MonoBehaviour { }

    static GameObject Cover(Transform image)
    {
        if (image.GetComponents<ScreenCover>().Length == 0) image.gameObject.AddComponent<ScreenCover>();
        image.GetComponent<Image>();
        return image.gameObject;
    }

    static GameObject Root(string name, string tag, params Type[] components)
    {
        return Engine.CreateRoot(name, tag, components);
    }

    // A serialized value that the scene file sets on a component (private fields too).
    static void Set(Component component, string field, object value)
    {
        for (var type = component.GetType(); type != null; type = type.BaseType)
        {
            var info = type.GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic);
            if (info == null) continue;
            info.SetValue(component, value);
            return;
        }
        throw new ArgumentException(component.GetType().Name + " has no field " + field);
    }

    static void Se(params string[] names)
    {
        foreach (var name in names) Root(name, "Se", typeof(PlaySe));
    }

    // A button of the scene or of a prefab wired to a handler (Instantiate aims a prefab copy's call at
    // the copied component). Prefabs are kept until the engine is reset: one wired before stays so.
    static GameObject Wire(Transform button, UnityEngine.Events.UnityAction handler)
    {
        if (button.GetComponents<Button>().Length == 0) button.gameObject.AddComponent<Button>().onClick.AddListener(handler);
        return button.gameObject;
    }

    // A label with the text id that its TextLocalize holds.
    static TextLocalize Label(Transform parent, string name, string id)
    {
        var label = parent.Find(name).GetComponent<TextLocalize>();
        Set(label, "defaultId", id);
        return label;
    }

    // A share button: a child named after its class, whose Button posts, with the components given.
    static T ShareButton<T>(Transform parent, params Type[] components) where T : Common.SNSButton
    {
        var go = parent.Find(typeof(T).Name).gameObject;
        if (go.GetComponents<T>().Length > 0) return go.GetComponent<T>();
        var share = go.AddComponent<T>();
        Wire(go.transform, share.OnClick);
        foreach (var component in components) go.AddComponent(component);
        return share;
    }

    // A remote switch's request: the app, its version and what is asked.
    static void Request(Component checker, string type)
    {
        Set(checker, "appName", "app");
        Set(checker, "version", "1.0.0");
        Set(checker, "type", type);
        if (checker is RemoteAdPercentageChecker) Set(checker, "fallBackURL", "http://studio.example/works.html");
    }

    // A footer button whose onClick the scene wires to the component's handler.
    static void Button<T>(Transform parent, string name, string tag, Func<T, UnityEngine.Events.UnityAction> handler) where T : Component
    {
        var go = Root(name, tag, typeof(Button), typeof(T));
        go.transform.SetParent(parent, false);
        go.GetComponent<Button>().onClick.AddListener(handler(go.GetComponent<T>()));
    }
}
