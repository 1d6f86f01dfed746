// The Main scene's stage flow (issue 4): the main story's panel, the random story's panel, the dark
// overlay of a staff failure, the fade, the StaffFailed dialog prefab
// and the fever logo prefab, as the scene and prefab files would hold them.
using UnityEngine;
using UnityEngine.UI;

public static partial class GameScenes
{
    static partial void MainStageFlow()
    {
        // The main story between stages: a panel (Group, hidden until a story plays) with the
        // picture, the line, the black that covers it at the end, a tap anywhere that completes the
        // typing, and the Next button that shows once the line is typed out.
        var mainStory = GameObject.FindWithTag("MainStory").GetComponent<Controllers.MainStory>();
        var group = mainStory.transform.Find("Group");
        foreach (var name in new[] { "CenterImage", "Text" }) group.Find(name);
        Cover(group.Find("Black"));
        Wire(group.Find("Tap"), mainStory.OnClick);
        Wire(group.Find("Next"), mainStory.OnNext).SetActive(false);

        // The random story's panel waits above the screen until a story slides it in.
        var randomStory = GameObject.FindWithTag("RandomStory").transform;
        ((RectTransform)randomStory.Find("Group")).anchoredPosition = new Vector2(0, 190);

        // The overlay that darkens the stage behind a failing staff member: off and clear.
        var clickFailBlack = GameObject.FindWithTag("ClickFailBlack").GetComponent<Image>();
        clickFailBlack.enabled = false;
        clickFailBlack.color = new Color(0, 0, 0, 0);
        Cover(clickFailBlack.transform);
        // The fade covers the screen while it runs.
        Cover(GameObject.FindWithTag("ScreenFade").transform);

        // The StaffFailed dialog (a cover): the cause on the first page; the OK button (its label "next",
        // then "change jobs") turns to the second page with the rates and the bonus, then closes.
        var failed = Resources.Load<Views.StaffFailed>("Prefabs/StaffFailed").transform;
        var ok = Wire(failed.Find("OkButton"), failed.GetComponent<Views.StaffFailed>().OnOk).transform;
        Label(ok, "OkLabel", "ChallengeFailedNextButton");
        Label(failed, "NextLabel", "ChallengeFailedNextBonus").gameObject.SetActive(false);
        Cover(failed);

        // The staff animator: the failure plays once, then the staff stands idle.
        UnityEngine.StandIn.Engine.AnimatorExits["Fail"] = "Idle";

        // A fever logo slides its first child across the screen.
        Resources.Load<Views.FeverLogo>("Prefabs/FeverLogo").transform.Find("Logo");
    }
}
