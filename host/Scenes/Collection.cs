// Main scene data of the collection cards (issue 6), as the scene file and the prefabs would hold it:
// the list item prefab (a button), the buttons of the collection window and of the card dialogs (each
// a cover), the dialogs' labels (each with the text id it shows until the dialog sets the card's own), the lock
// dialog's review group (off; the dialog shows it for the first card) and the footer button's "New"
// badge. Prefabs are kept until the engine is reset, so each is set up once.
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

public static partial class GameScenes
{
    static partial void MainCollection()
    {
        Engine.RegisterPrefab("Prefabs/CollectionListItem", null, typeof(Views.CollectionListItem));
        var listItem = Resources.Load<Views.CollectionListItem>("Prefabs/CollectionListItem");
        Wire(listItem.transform, listItem.OnClick);

        var window = Resources.Load<Controllers.Collection>("Prefabs/Collection");
        Wire(window.transform.Find("CollectionCloseButton"), window.OnCloseClick);
        Wire(window.transform.Find("CollectionBuyButton"), window.OnBuyClick);

        var lockDialog = Resources.Load<Views.CollectionLockDialog>("Prefabs/CollectionLockDialog");
        Label(lockDialog.transform, "hintLabel2", "CollectionHint01");
        Label(lockDialog.transform, "lockTitleLabel", "CollectionLockTitle01");
        Wire(lockDialog.transform.Find("LockOkButton"), lockDialog.OnOk);
        Cover(lockDialog.transform);
        var review = lockDialog.transform.Find("Review");
        review.gameObject.SetActive(false);
        Wire(review.Find("ReviewButton"), lockDialog.OnReviewClick);

        var detailDialog = Resources.Load<Views.CollectionDetailDialog>("Prefabs/CollectionDetailDialog");
        Label(detailDialog.transform, "titleLabel", "CollectionTitle01");
        Label(detailDialog.transform, "descriptionLabel", "CollectionDescription01");
        Wire(detailDialog.transform.Find("DetailOkButton"), detailDialog.OnOk);
        Cover(detailDialog.transform);

        // The footer button's badge, labelled so that the screen shows it while it is on.
        var blackcard = GameObject.Find("BlackcardButton");
        blackcard.transform.Find("New").gameObject.AddComponent<Text>().text = "New";
    }
}
