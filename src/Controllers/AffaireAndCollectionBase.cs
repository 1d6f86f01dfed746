/*
 * Shared behaviour for the affairs and collection screens: Start shows an interstitial, hides the
 * icon ads and pauses the random story, and OnCloseClick saves the player, reverses those three
 * steps and destroys the screen. Subclasses overriding Start must call base.Start for this pairing
 * to hold.
 */
using UnityEngine;
using ObdeNex.AttributeLoader;
using UnityUtility;

namespace Controllers
{
	public class AffaireAndCollectionBase : AttributeLoaderBaseBehaviour {
		[TagComponent("Se", "Click")]
		protected PlaySe clickSe;

		[TagComponent("Se", "Return")]
		protected PlaySe returnSe;

		[TagComponent("DialogCanvas2")]
		Transform postTarget;

		[ResourcesObject("Prefabs/InAppPurchase")]
		InAppPurchase inAppPurchasePrefab;

		[TagComponent("Interstitial")]
		Ad.Interstitial interstitial;

		[TagComponent("IconManager")]
		Ad.IconManager iconManager;

		[TagComponent("RandomStory")]
		Views.RandomStory randomStory;

		protected virtual void Start() {
			interstitial.Show ();
			iconManager.Hide ();
			randomStory.Pause ();
		}

		/// <summary>
		/// 購入ボタンクリック時の処理.
		/// </summary>
		public virtual void OnBuyClick() {
			Debug.Log("BuyClick");
			clickSe.Play();

			AdsController.Instance.HideBanner ();
			AdsController.Instance.HideRectangle ();
			// The purchase dialog is placed under the DialogCanvas2-tagged transform, with both ad
			// formats hidden first, and its transform is reset after reparenting.
			var purchase = UnityUtility.InstantiateUtilities.Instantiate( inAppPurchasePrefab );
			purchase.transform.SetParent( postTarget );
			purchase.transform.Reset();
		}

		/// <summary>
		/// 無料ボタンクリック時の処理.
		/// </summary>
		public virtual void OnFreeClick() {
			clickSe.Play();
			Debug.Log("FreeClick");
		}

		/// <summary>
		/// 終了ボタンクリック時の処理.
		/// </summary>
		public virtual void OnCloseClick() {
			Models.GameData.SharedInstance.player.Save ();
			returnSe.Play();
			interstitial.Show ();
			iconManager.Show ();
			randomStory.Resume ();
			Debug.Log("CloseClick");
			Destroy( gameObject );
		}
	}
}
