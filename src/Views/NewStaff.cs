/*
 * Fills a scroll list with one NewStaffListItem per staff table row each time it is enabled, and
 * removes those items when it is disabled. Clicks on items are forwarded through this object's own
 * click stream.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;
using System;
using UniRx;
using ObdeNex.AttributeLoader;
using Google2u;
using ES2Utils;
using Controllers;
using Models;

namespace Views
{
    public class NewStaff : MonoBehaviour
    {
        [ChildComponent(false)]
        private ScrollRect scrollRect;

        [ResourcesObject("Prefabs/NewStaffListItem")]
        private NewStaffListItem itemPrefab;

        public void OnEnable()
        {
            // Attribute fields are loaded here, before scrollRect and itemPrefab are used below.
            AttributeLoader.Load(this);

            foreach (var row in Google2u.Staff.Instance.Rows)
            {
                var item = GameObject.Instantiate(itemPrefab);
                item.transform.SetParent(scrollRect.content.transform);
                item.transform.Reset();
                item.Initialize(row);
                // AddTo(item) ends each click subscription when its item is destroyed in
                // OnDisable.
                item.ClickAsObservable()
                    .Subscribe((listItemBase) =>
                    {
                        OnClick(listItemBase as NewStaffListItem);
                    })
                    .AddTo(item);
            }
            // Vertical scrolling is on only when the player's tutorial flag is true.
            scrollRect.vertical = SingletonMonoBehaviour<GameData>.SharedInstance.player.tutorial;
        }

        public void OnDisable()
        {
            // Inactive items are included too, so re-enabling the view starts from an empty list
            // and does not duplicate rows.
            var items = GetComponentsInChildren<NewStaffListItem>(true);
            foreach (var item in items)
            {
                Destroy(item.gameObject);
            }
        }

        private Subject<NewStaffListItem> click;
        private void OnClick(NewStaffListItem item)
        {
            // The subject is created only by ClickAsObservable, so clicks made before anyone
            // subscribed are dropped.
            if (click != null)
            {
                click.OnNext(item);
            }
        }

        public IObservable<NewStaffListItem> ClickAsObservable()
        {
            return click ?? (click = new Subject<NewStaffListItem>());
        }
    }
}
