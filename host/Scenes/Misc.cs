// Scene data of the tutorials, the login bonus card, the startup message and the debug window in
// "Main", and of the menu walkers in "Loading" (issue 8), as the scene files and prefabs would hold it.
using UnityEngine;
using UnityEngine.UI;

public static partial class GameScenes
{
    static partial void MainMisc()
    {
        // The login bonus card: seven day stamps in its group (a cover while it shows; today's plays
        // its Animation), and a close button wired to Close.
        var loginBonus = GameObject.FindWithTag("LoginBonusCanvas").GetComponent<LoginBonus>();
        var stamps = new GameObject[7];
        for (var i = 0; i < stamps.Length; i++)
        {
            stamps[i] = loginBonus.transform.Find("group/Stamp0" + (i + 1)).gameObject;
            stamps[i].AddComponent<Animation>();
        }
        Set(loginBonus, "stamps", stamps);
        Wire(loginBonus.transform.Find("group/LoginBonusClose"), loginBonus.Close);
        Cover(loginBonus.transform.Find("group"));

        // The first-run tutorial sits in a canvas that TutorialSibling orders (a plain object: its
        // checks must not make components on the spot). A tutorial page lets a tap through where it
        // is clear (PassThrough).
        var canvas = Root("TutorialCanvas", null, typeof(Canvas));
        var tutorial = GameObject.Find("Tutorial");
        new GameObject("TutorialSibling").AddComponent<TutorialSibling>().transform.SetParent(canvas.transform, false);
        tutorial.transform.SetParent(canvas.transform, false);
        var fever = GameObject.Find("TutorialFever");
        foreach (var page in new[] { tutorial, fever })
        {
            page.transform.Find("background").gameObject.AddComponent<PassThrough>();
        }
        // The fever page's close button is on the page.
        fever.transform.Find("background/Close");

        // The startup message asks its own checker; the iOS one is dropped on Android (Platform).
        var updateMessage = Object.FindObjectOfType<UpdateMessage>();
        var android = Root("RemoteAdUpdateMessageAndroid", null, typeof(RemoteAdVisibleChecker), typeof(Platform));
        android.GetComponent<Platform>().showPlatform = Platform.ShowPlatform.ANDROID;
        var ios = Root("RemoteAdUpdateMessageIOS", null, typeof(RemoteAdVisibleChecker), typeof(Platform));
        ios.GetComponent<Platform>().showPlatform = Platform.ShowPlatform.IOS;
        Request(android.GetComponent<RemoteAdVisibleChecker>(), "UpdateMessageAndroid");
        Request(ios.GetComponent<RemoteAdVisibleChecker>(), "UpdateMessageIOS");
        Set(updateMessage, "android", android.GetComponent<RemoteAdVisibleChecker>());
        Set(updateMessage, "ios", ios.GetComponent<RemoteAdVisibleChecker>());

        // The debug window: its show button, a scroll list in its group, and the item prefab, a
        // button wired to DebugItem.OnClick.
        var debugWindow = Object.FindObjectOfType<Controllers.DebugWindow>();
        debugWindow.transform.Find("Group/Scroll View").gameObject.AddComponent<ScrollRect>();
        debugWindow.showButton.onClick.AddListener(debugWindow.OnClickShowButton);
        debugWindow.showButton.GetComponentInChildren<Text>().text = "Debug";
        var item = Resources.Load<Views.DebugItem>("Prefabs/DebugItem");
        Wire(item.transform, item.OnClick);
        debugWindow.prefab = item;
    }

    // The loading screen's walkers: a MenuStaffs that sends a MenuStaff across every 1-2 s, skinned
    // from the staff dolls ("NN_idle", one a staff row).
    static void LoadingMisc()
    {
        var dolls = new string[Google2u.Staff.Instance.Rows.Count];
        for (var i = 0; i < dolls.Length; i++)
        {
            dolls[i] = (i + 1).ToString("00") + "_idle";
        }
        UnityEngine.StandIn.Engine.RegisterAssetNames("TexturePrefabs/Dolls", dolls);
        var prefab = Resources.Load<Views.MenuStaff>("Prefabs/MenuStaff");
        Set(Root("MenuStaffs", null, typeof(Controllers.MenuStaffs)).GetComponent<Controllers.MenuStaffs>(), "prefab", prefab);
    }
}
