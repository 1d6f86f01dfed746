/*
 * Fills the scroll view with one item per row of the Challenge table. Each item's click is sent on
 * through a single subject, so callers subscribe once on this view and not on every item.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;
using System;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
    /// <summary>
    /// The challenge list of the power-up menu: one item per Challenge row, built fresh on every
    /// enable and destroyed on disable, like NewStaff.
    /// </summary>
    public class Challenge : MonoBehaviour
    {
        [ChildComponent(false)]
        private ScrollRect scrollRect;

        [ResourcesObject("Prefabs/ChallengeListItem")]
        private ChallengeListItem itemPrefab;

        public void OnEnable()
        {
            // Load fills only fields that are still null, so later enables do not search the
            // children again.
            AttributeLoader.Load(this);

            foreach (var row in Google2u.Challenge.Instance.Rows)
            {
                var item = GameObject.Instantiate(itemPrefab);
                item.transform.SetParent(scrollRect.content.transform);
                item.transform.Reset();
                item.Initialize(row);
                // AddTo(item) ends the subscription when the item is destroyed, which OnDisable
                // does.
                item.ClickAsObservable()
                    .Subscribe((listItemBase) =>
                    {
                        OnClick(listItemBase as ChallengeListItem);
                    })
                    .AddTo(item);
            }
        }

        public void OnDisable()
        {
            // Inactive items are included so that no item is left over and shown twice after the
            // next enable.
            var items = GetComponentsInChildren<ChallengeListItem>(true);
            foreach (var item in items)
            {
                Destroy(item.gameObject);
            }
        }

        private Subject<ChallengeListItem> click;
        private void OnClick(ChallengeListItem item)
        {
            // The subject is made only in ClickAsObservable, so a click before anyone has
            // subscribed is dropped.
            if (click != null)
            {
                click.OnNext(item);
            }
        }

        public IObservable<ChallengeListItem> ClickAsObservable()
        {
            return click ?? (click = new Subject<ChallengeListItem>());
        }
    }
}
