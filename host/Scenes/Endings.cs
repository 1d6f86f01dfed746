// The story scenes (issue 7): the Prologue and ending controllers' children, serialized values and
// buttons, and the ending-choice prefabs, as their scene and prefab files would hold them.
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using SmoothMoves;

public static partial class GameScenes
{
    // A story controller: a tap anywhere completes the typing or goes on (StoryBase.OnClick); the
    // Next button, hidden until a line is typed out, goes on to the next line.
    static void StoryButtons(Controllers.StoryBase story, UnityEngine.Events.UnityAction onNext)
    {
        Wire(story.transform.Find("Tap"), story.OnClick);
        if (onNext == null) return;
        Wire(story.transform.Find("Next"), onNext).SetActive(false);
    }

    static GameObject StoryChild(GameObject parent, string name)
    {
        return parent.transform.Find(name).gameObject;
    }

    static partial void PrologueData(GameObject controller)
    {
        var prologue = controller.GetComponent<Controllers.Prologue>();
        StoryButtons(prologue, prologue.OnNext);
    }

    static partial void EndingData(GameObject controller)
    {
        var story = controller.GetComponent<Controllers.StoryBase>();
        var ending1 = story as Controllers.Ending1;
        var ending2 = story as Controllers.Ending2;
        if (ending1 != null || ending2 != null)
        {
            // The dialogs open on the scene's canvas.
            Set(story, "canvas", GameObject.Find("Canvas").GetComponent<Canvas>());
            StoryButtons(story, ending1 != null ? ending1.OnNext : (UnityEngine.Events.UnityAction)ending2.OnNext);
            return;
        }
        StoryButtons(story, null);
        // The share button that the ending hides before its last lines.
        Set(story, "snsButton", ShareButton<TwitterButton>(controller.transform));
        if (story is Controllers.GoldEnd)
        {
            // The first bone shows from the start; the others are shown in turn.
            foreach (var field in new[] { "goldBone2", "goldBone3", "blackBone" }) Bone(controller, field).gameObject.SetActive(false);
        }
        else if (story is Controllers.WhiteEnd)
        {
            Bone(controller, "blackBone").gameObject.SetActive(false);
        }
        else if (story is Controllers.PlatinaEnd)
        {
            Set(story, "bones", Bones(controller, 9));
        }
        else if (story is Controllers.BlackEnd)
        {
            var bones = Bones(controller, 3);
            // The clips' user triggers that play the SEs: running and knocking, then the door and
            // the handcuffs.
            bones[0].mAnimationClips = new[] { EndingClip(0), EndingClip(1, Trigger(10, "Run"), Trigger(40, "Knock")) };
            bones[1].mAnimationClips = new[] { EndingClip(0, Trigger(20, "OpenTheDoor")), EndingClip(1, Trigger(20, "HandCuffs")) };
            Set(story, "bones", bones);
        }
    }

    static BoneAnimation Bone(GameObject controller, string field)
    {
        return StoryChild(controller, field).GetComponent<BoneAnimation>();
    }

    // The bone animations of an ending, the first one shown from the start.
    static BoneAnimation[] Bones(GameObject controller, int count)
    {
        var bones = new BoneAnimation[count];
        for (int i = 0; i < count; i++)
        {
            var go = StoryChild(controller, "Bone" + i);
            bones[i] = go.AddComponent<BoneAnimation>();
            go.SetActive(i == 0);
        }
        return bones;
    }

    static AnimationClipSM_Lite EndingClip(int index, params AnimationClipSM_Lite.UserTrigger[] triggers)
    {
        return new AnimationClipSM_Lite { animationName = "Clip" + index, userTriggers = triggers };
    }

    static AnimationClipSM_Lite.UserTrigger Trigger(float frame, string tag)
    {
        return new AnimationClipSM_Lite.UserTrigger { frame = frame, tag = tag };
    }

    // The ending choices: their cards in a group that is hidden until shown (a cover, over the screen
    // under it), the Lock over the White card and the Block over everything (a cover while on); the
    // ending scenes' dialog (a cover) and its OK.
    static partial void EndingPrefabs()
    {
        Engine.RegisterPrefab("Prefabs/EndingSelect", null, typeof(Views.EndingSelect));
        Engine.RegisterPrefab("Prefabs/EndingSelect2", null, typeof(Views.EndingSelect2));
        var select = Resources.Load<GameObject>("Prefabs/EndingSelect");
        var group = StoryChild(select, "Group");
        Cover(group.transform).SetActive(false);
        var white = StoryChild(group, "White");
        StoryChild(white, "WhiteCard").AddComponent<Button>();
        StoryChild(white, "Lock");
        StoryChild(StoryChild(group, "Black"), "BlackCard").AddComponent<Button>();
        StoryChild(StoryChild(group, "Next"), "NextCard").AddComponent<Button>();
        Cover(select.transform.Find("Block"));
        var select2 = Resources.Load<GameObject>("Prefabs/EndingSelect2");
        group = StoryChild(select2, "Group");
        Cover(group.transform).SetActive(false);
        StoryChild(StoryChild(group, "President"), "PresidentCard").AddComponent<Button>();
        StoryChild(StoryChild(group, "Employee"), "EmployeeCard").AddComponent<Button>();
        Cover(select2.transform.Find("Block"));
        Engine.RegisterPrefab("Prefabs/CommonDialog", null, typeof(Views.CommonDialog));
        var dialog = Resources.Load<Views.CommonDialog>("Prefabs/CommonDialog");
        Wire(dialog.transform.Find("Background/OkButton"), dialog.OnOk);
        Cover(dialog.transform);
    }
}
