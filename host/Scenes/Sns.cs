// Main scene data of SNS sharing (issue 10), as the scene file and the prefabs would hold it: the
// screenshot frame's image (off until the share dialog shows it), the share dialog (a cover) and the scene's
// button that opens it, the drop item (its button on a child) and its dialog (a cover), and the share buttons of
// these dialogs and of the staff failure, failed challenge and card dialogs, each wired to SNSButton.OnClick. A share button carries
// SnsCollection (cards for sharing); the drop item dialog's ("share for fever") carry SnsFever too.
// Prefabs are kept until the engine is reset, so each is set up once.
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;

public static partial class GameScenes
{
    static partial void MainSns()
    {
        var frame = GameObject.FindWithTag("ScreenShotFrame").GetComponent<Image>();
        frame.enabled = false;

        // The share dialog: a screenshot in its ShareImage, three share buttons and OK.
        Engine.RegisterPrefab("Prefabs/SnsDialog", null, typeof(Views.ScreenShot), typeof(Views.SnsDialog));
        var snsDialog = Resources.Load<Views.SnsDialog>("Prefabs/SnsDialog");
        Label(snsDialog.transform, "SnsTitleLabel", "SnsTitle");
        ShareButton<FacebookButton>(snsDialog.transform, typeof(Views.SnsCollection));
        ShareButton<TwitterButton>(snsDialog.transform, typeof(Views.SnsCollection));
        ShareButton<LineButton>(snsDialog.transform, typeof(Views.SnsCollection));
        Wire(snsDialog.transform.Find("SnsOkButton"), snsDialog.OnOk);
        Cover(snsDialog.transform);

        // The scene's share button opens a fresh dialog on the dialog canvas each time (a dialog
        // destroys itself on OK), as the code opens its other dialogs.
        var dialogCanvas = GameObject.FindWithTag("DialogCanvas").transform;
        Wire(Root("SnsButton", null).transform, () =>
        {
            var dialog = UnityEngine.Object.Instantiate(snsDialog);
            dialog.transform.SetParent(dialogCanvas, false);
        });

        // The drop item: the walking image on its root, the button that picks it up on a child.
        Engine.RegisterPrefab("Prefabs/SnsDropItem", null, typeof(Image), typeof(Views.SnsDropItem));
        var dropItem = Resources.Load<Views.SnsDropItem>("Prefabs/SnsDropItem");
        var pickUp = dropItem.transform.Find("SnsDropItemButton");
        if (pickUp.GetComponents<Button>().Length == 0) pickUp.gameObject.AddComponent<Button>();

        // The drop item's dialog: the item's picture in ShareImage, two share buttons and OK.
        Engine.RegisterPrefab("Prefabs/SnsDropItemDialog", null, typeof(Views.ScreenShot), typeof(Views.SnsDropItemDialog));
        var dropItemDialog = Resources.Load<Views.SnsDropItemDialog>("Prefabs/SnsDropItemDialog");
        Label(dropItemDialog.transform, "SnsDropItemTitleLabel", "SnsDropItemTitle");
        ShareButton<FacebookButton>(dropItemDialog.transform, typeof(Views.SnsFever), typeof(Views.SnsCollection));
        ShareButton<TwitterButton>(dropItemDialog.transform, typeof(Views.SnsFever), typeof(Views.SnsCollection));
        Wire(dropItemDialog.transform.Find("SnsDropItemOkButton"), dropItemDialog.OnOk);
        Cover(dropItemDialog.transform);

        // The staff failure, failed challenge and collection card dialogs share their screenshot too.
        foreach (var shared in new Component[]
        {
            Resources.Load<Views.StaffFailed>("Prefabs/StaffFailed"),
            Resources.Load<Views.ChallengeFailed>("Prefabs/ChallengeFailed"),
            Resources.Load<Views.CollectionDetailDialog>("Prefabs/CollectionDetailDialog"),
        })
        {
            ShareButton<FacebookButton>(shared.transform, typeof(Views.SnsCollection));
            ShareButton<TwitterButton>(shared.transform, typeof(Views.SnsCollection));
            ShareButton<LineButton>(shared.transform, typeof(Views.SnsCollection));
        }
    }
}
