/*
 * Builds the collection list each time the object is enabled and tears it down when it is
 * disabled. OnEnable loads the tagged fields, sorts the collection rows by _Index, creates one
 * list item per shown row under the scroll content, and subscribes to each item's clicks. A click
 * opens either a lock dialog or a detail dialog under the DialogCanvas2 transform, and the first
 * detail view of a row marks it unlocked on the player.
 */
using UnityEngine;
using Google2u;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using UniRx;
using UnityUtility;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class Collection : MonoBehaviour
	{
		[TagComponent("DialogCanvas2", "")]
		private Transform postTarget;
		[ChildComponent(false)]
		private ScrollRect scrollRect;
		[ResourcesObject("Prefabs/CollectionListItem")]
		private CollectionListItem itemPrefab;
		[ResourcesObject("Prefabs/CollectionDetailDialog")]
		private GameObject detailDialogPrefab;
		[ResourcesObject("Prefabs/CollectionLockDialog")]
		private GameObject lockDialogPrefab;

		private Models.Player Player
		{
			get
			{
				return UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
			}
		}

		public void OnEnable()
		{
			ObdeNex.AttributeLoader.AttributeLoader.Load(this, true);

			var rows = new List<Google2u.CollectionRow>(Google2u.Collection.Instance.Rows);
			// Sorts in ascending _Index order, so rows with indexes 3, 1, 2 become 1, 2, 3.
			rows.Sort((left,right)=>left._Index-right._Index);
			foreach (var row in rows)
			{                
				// Rows flagged as ignored for completion stay hidden until the completion
				// percentage is exactly 100. From then on, every row is listed.
				if(Player.CollectionCompletePercentage != 100 && Player.IsCollectionCompleteIgnore(row.GetId()))continue;
                var listItem = Instantiate(itemPrefab);
				listItem.transform.SetParent(scrollRect.content.transform);
				listItem.transform.Reset();
				listItem.Initialize(row);
				// AddTo ties the subscription to this component's lifetime.
				listItem.ClickAsObservable().Subscribe((listItemBase) => OnClick(listItemBase as CollectionListItem)).AddTo(this);
			}

			// Vertical scrolling is turned on only when Player.tutorial is true.
			scrollRect.vertical = Player.tutorial;
		}

		private void CreateDialog(GameObject prefab, CollectionRow row)
		{
			var dialog = Instantiate(prefab);
			dialog.transform.SetParent(postTarget);
			dialog.transform.Reset();
			dialog.GetInterface<ICollectionDialog>().Initialize(row);
		}

		private void OnClick(CollectionListItem item)
		{
			// A row not yet added to the player opens the lock dialog. An added row opens the
			// detail dialog and is unlocked on its first view, which the list items observe so
			// they can swap in the row's image.
			if (!Player.IsAddCollection(item.Row))
			{
				CreateDialog(lockDialogPrefab, item.Row);
			}
			else
			{
				CreateDialog(detailDialogPrefab, item.Row);
				if (!Player.IsUnlockCollection(item.Row))
				{
					Player.UnlockCollection(item.Row);                  
				}
			}
		}

		public void OnDisable()
		{
			// Passing true includes inactive items, so every item built by OnEnable is destroyed
			// and the next enable does not duplicate them.
			foreach (var item in GetComponentsInChildren<CollectionListItem>(true))
			{
				UnityEngine.Object.Destroy(item.gameObject);
			}
		}
	}
}
