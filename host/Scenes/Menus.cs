// Main scene data of the power-up menu and the boss orders (issue 5), as the scene file and the prefabs
// would hold it: the Affaire prefab (its menu buttons, its three lists off until chosen, Back off), the list
// item prefabs (a button each, their price/sales labels with the text ids they hold), the seven challenge
// dialogs' buttons, the challenge manager's overlay (off) and the count badge of the footer's challenge
// button. Prefabs are kept until the engine is reset, so each is set up once.
using UnityEngine;
using UnityEngine.StandIn;

public static partial class GameScenes
{
    static partial void MainMenus()
    {
        // A list of the menu: its component on a child that the menu turns on when chosen.
        void List<T>(Component menu, string name) where T : Component
        {
            var list = menu.transform.Find(name).gameObject;
            if (list.GetComponents<T>().Length == 0) list.AddComponent<T>();
            list.SetActive(false);
        }

        // The power-up menu: the three list buttons in its Menu, the lists, Back (off), the privacy policy,
        // the shop, the free button and close.
        var affaire = Resources.Load<Controllers.Affaire>("Prefabs/Affaire");
        var menu = affaire.transform.Find("Menu");
        Wire(menu.Find("NewStaffMenuButton"), affaire.OnAddNewStaff);
        Wire(menu.Find("AddStaffMenuButton"), affaire.OnAddNumberOfStaff);
        Wire(menu.Find("ChallengeMenuButton"), affaire.OnAddChallenge);
        List<Views.NewStaff>(affaire, "NewStaff");
        List<Views.AddStaff>(affaire, "AddStaff");
        List<Views.Challenge>(affaire, "Challenge");
        Wire(affaire.transform.Find("Back"), affaire.OnBack).SetActive(false);
        Wire(affaire.transform.Find("PrivacyPolicy"), affaire.OnClickPrivacyPolicyButton);
        Wire(affaire.transform.Find("AffaireBuyButton"), affaire.OnBuyClick);
        Wire(affaire.transform.Find("AffaireFreeButton"), affaire.OnFreeClick);
        Wire(affaire.transform.Find("AffaireCloseButton"), affaire.OnCloseClick);

        // The list items: a button each, wired to the item's OnClick.
        Engine.RegisterPrefab("Prefabs/NewStaffListItem", null, typeof(Views.NewStaffListItem));
        var newStaffItem = Resources.Load<Views.NewStaffListItem>("Prefabs/NewStaffListItem");
        Wire(newStaffItem.transform, newStaffItem.OnClick);
        Label(newStaffItem.transform, "Price", "NewStaffListItemPrice");
        Label(newStaffItem.transform, "Sales", "NewStaffListItemSales");

        Engine.RegisterPrefab("Prefabs/AddStaffListItem", null, typeof(Views.AddStaffListItem));
        var addStaffItem = Resources.Load<Views.AddStaffListItem>("Prefabs/AddStaffListItem");
        Wire(addStaffItem.transform, addStaffItem.OnClick);
        Label(addStaffItem.transform, "Price", "AddStaffListItemPrice");
        Label(addStaffItem.transform, "Description", "AddStaffListItemDescription");

        Engine.RegisterPrefab("Prefabs/ChallengeListItem", null, typeof(Views.ChallengeListItem));
        var challengeItem = Resources.Load<Views.ChallengeListItem>("Prefabs/ChallengeListItem");
        Wire(challengeItem.transform, challengeItem.OnClick);

        // The challenge dialogs' buttons, under their scaling background; each dialog covers the screen.
        var start = Resources.Load<Views.ChallengeStart>("Prefabs/ChallengeStart");
        Wire(start.transform.Find("Background/StartOkButton"), start.OnOk);
        Wire(start.transform.Find("Background/StartCancelButton"), start.OnCancel);
        var confirm = Resources.Load<Views.ChallengeConfirm>("Prefabs/ChallengeConfirm");
        Wire(confirm.transform.Find("Background/ConfirmOkButton"), confirm.OnOk);
        Wire(confirm.transform.Find("Background/ConfirmCancelButton"), confirm.OnCancel);
        var cancel = Resources.Load<Views.ChallengeCancel>("Prefabs/ChallengeCancel");
        Wire(cancel.transform.Find("Background/CancelOkButton"), cancel.OnOk);
        Wire(cancel.transform.Find("Background/CancelCancelButton"), cancel.OnCancel);
        var manufacture = Resources.Load<Views.ChallengeManufacture>("Prefabs/ChallengeManufacture");
        Wire(manufacture.transform.Find("Background/ManufactureOkButton"), manufacture.OnOk);
        var succeed = Resources.Load<Views.ChallengeSucceed>("Prefabs/ChallengeSucceed");
        Wire(succeed.transform.Find("Background/SucceedOkButton"), succeed.OnOk);
        // The failed dialog shows the cause first; the next-step label is off until OK turns the page.
        var failed = Resources.Load<Views.ChallengeFailed>("Prefabs/ChallengeFailed");
        Wire(failed.transform.Find("Background/FailedOkButton"), failed.OnOk);
        failed.transform.Find("NextLabel").gameObject.SetActive(false);
        var recovery = Resources.Load<Views.ChallengeRecovery>("Prefabs/ChallengeRecovery");
        Wire(recovery.transform.Find("Background/RecoveryPurchaseButton"), recovery.OnPurchase);
        Wire(recovery.transform.Find("Background/RecoveryVideoButton"), recovery.OnShowVideo);
        Wire(recovery.transform.Find("Background/RecoveryCancelButton"), recovery.OnCancel);
        foreach (var dialog in new Component[] { start, confirm, cancel, manufacture, succeed, failed, recovery }) Cover(dialog.transform);

        // The challenge manager's dark overlay is off until a challenge runs.
        GameObject.Find("ChallengeManager").transform.Find("Black").gameObject.SetActive(false);

        // The footer's challenge button: the count of boss orders sits on its badge.
        var challengeButton = GameObject.Find("ChallengeButton").transform;
        challengeButton.Find("countText").SetParent(challengeButton.Find("countBackground"), false);
    }
}
