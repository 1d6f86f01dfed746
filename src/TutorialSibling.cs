/*
 * Reorders its parent's children so this object comes first, the other ordinary siblings follow in
 * their current order and tutorial objects come last. For example, [A, Tutorial, this, B] becomes
 * [this, A, B, Tutorial].
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// チュートリアルを1番最後に設定
/// </summary>
public class TutorialSibling : MonoBehaviour {
    void Start ()
    {
        if(transform.parent == null)
        {
            return;
        }

        var tutorials = new List<RectTransform>();
        var contents = new List<RectTransform>();
        var thisTransform = GetComponent<RectTransform>();

        for (int i = 0; i < transform.parent.childCount; i++)
        {
            var rect = transform.parent.GetChild(i).GetComponent<RectTransform>();

            // The tutorial test runs before the self check, so if this object has a tutorial
            // component it is placed with the tutorials.
            if (rect.GetComponent<Controllers.Tutorial>()
                || rect.GetComponent<Controllers.TutorialCollection>()
                || rect.GetComponent<Controllers.TutorialFever>())
            {
                tutorials.Add(rect);
                continue;
            }

            if (rect == thisTransform)
            {
                continue;
            }

            contents.Add(rect);
        }

        // Without any tutorial sibling the order is left unchanged.
        if (tutorials.Count == 0)
        {
            return;
        }

        int index = 0;

        thisTransform.SetSiblingIndex(index++);

        foreach (var c in contents)
        {
            c.SetSiblingIndex(index++);
        }

        foreach (var t in tutorials)
        {
            t.SetSiblingIndex(index++);
        }
    }
}
