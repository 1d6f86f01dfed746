/*
 * Builds the add-staff list. On each enable it creates one list item in the scroll content for
 * every StaffCount row. Each item's click is forwarded through a single subject that outside code
 * observes with ClickAsObservable. Disabling destroys all items, so the next enable rebuilds the
 * list from scratch rather than adding duplicates.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Google2u;
using UnityUtility;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class AddStaff : MonoBehaviour 
	{
		private Subject<AddStaffListItem> click;
		[ChildComponent(false)]
		ScrollRect scrollRect;
		[ResourcesObject("Prefabs/AddStaffListItem")]
		AddStaffListItem itemPrefab;

        public void OnEnable()
        {
            // The attribute-marked fields must be filled before the loop below uses scrollRect and
            // itemPrefab.
            AttributeLoader.Load(this, true);
            foreach (StaffCountRow row in StaffCount.Instance.Rows)
            {
                AddStaffListItem item = Instantiate<AddStaffListItem>(itemPrefab);
                item.transform.SetParent(scrollRect.content.transform);
                item.transform.Reset();
                item.Initialize(row);
                // Subscriptions are tied to the item, so they end when OnDisable destroys it.
                item.ClickAsObservable().Subscribe(listItemBase => OnClick(listItemBase as AddStaffListItem)).AddTo(item);
            }				
        }

        public void OnDisable()
        {
            var staffListItems = GetComponentsInChildren<AddStaffListItem>(true);
            foreach (AddStaffListItem staffListItem in staffListItems)
            {
                Destroy(staffListItem.gameObject);
            }
        }

        void OnClick(AddStaffListItem item)
        {	
            // Clicks are dropped until someone has called ClickAsObservable, because the subject
            // is created only there.
            if(click != null) 
            {
                click.OnNext(item);
            }
        }

        public IObservable<AddStaffListItem> ClickAsObservable()
        {
            return click ?? (click = new Subject<AddStaffListItem>());
        }
	}
}
