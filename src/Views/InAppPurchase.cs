/*
 * Builds the in-app purchase list from the purchase table rows, skipping rows whose ListItem
 * column is "False". A click starts an Android purchase for the item's product id. Whenever the
 * store manager reports the already-owned case, an already-owned dialog is added to the dialog
 * canvas.
 */
using UnityEngine;
using Google2u;
using UnityEngine.UI;
using UnityUtility;
using UniRx;
using ObdeNex.AttributeLoader;
using Ad;

namespace Views
{
	public class InAppPurchase : AttributeLoaderBaseBehaviour
	{
		[ResourcesObject("Prefabs/AndroidAlreadyOwnedDialog")]
		AndroidAlreadyOwnedDialog alreadyOwnedDialogPrefab;
		[ChildComponent(false)]
		ScrollRect scrollRect;
		[ResourcesObject("Prefabs/InAppPurchaseListItem")]
		InAppPurchaseListItem itemPrefab;
		[TagComponent("Interstitial", "")]
		Interstitial interstitial;
		[TagComponent("DialogCanvas", "")]
		RectTransform dialogCanvas;

		void Start()
		{
			foreach (InAppPurchaseRow row in Google2u.InAppPurchase.Instance.Rows) {
				// The column is compared as text, so only the exact string "False" hides a row.
				if(row.GetStringData("ListItem") == "False") {
					continue;
				}
				InAppPurchaseListItem item = Instantiate<InAppPurchaseListItem>(itemPrefab);
				item.transform.SetParent (scrollRect.content.transform);
				item.transform.Reset();
				item.Initialize(row);
				item.ClickAsObservable().Subscribe(listItemBase => OnClick(listItemBase as InAppPurchaseListItem)).AddTo(this);
			}
			AndroidStoreManager.AlreadyOwnedAsObservable().Subscribe(_ => {
				AndroidAlreadyOwnedDialog ownedDialog = Instantiate(alreadyOwnedDialogPrefab);
				ownedDialog.transform.SetParent(dialogCanvas, false);
			}).AddTo(this);
		}

		void OnClick(InAppPurchaseListItem item)
		{
			// The interstitial is set to block before control passes to the store purchase flow.
			interstitial.Block = true;
			SA_Singleton<AndroidInAppPurchaseManager>.instance.purchase(item.Row._AndroidID);
		}
	}
}
