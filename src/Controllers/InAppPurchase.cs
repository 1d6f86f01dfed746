using UnityEngine;
using ObdeNex.AttributeLoader;
using UnityEngine.UI;

namespace Controllers
{
	/// <summary>
	/// アプリ内課金クラス
	/// </summary>
	public class InAppPurchase : AttributeLoaderBaseBehaviour
	{
		/// <summary>
		/// 購入時の音
		/// </summary>
		[TagComponent ("Se", "Buy")]
		PlaySe buySe;

		/// <summary>
		/// 戻る時の音
		/// </summary>
		[TagComponent ("Se", "Return")]
		PlaySe returnSe;

		/// <summary>
		/// リストア
		/// </summary>
		[ChildComponent ("Restore", false)]
		Image restore;

		void Start ()
		{
			// The restore button starts hidden; nothing shown here makes it visible.
			restore.gameObject.SetActive (false);
		}

		/// <summary>
		/// 閉じるボタン
		/// </summary>
		public void OnCloseClick ()
		{
			Debug.Log ("CloseClick");
			returnSe.Play ();
			// The sound plays before the window is destroyed so it is started while the object
			// still exists.
			Destroy (gameObject);
		}

		/// <summary>
		/// リストアボタン
		/// </summary>
		public void OnRestoreClick ()
		{
			Debug.Log ("RestoreClick");

			buySe.Play ();
			// Restore goes through the iOS purchase manager only.
			IOSInAppPurchaseManager.instance.restorePurchases ();
		}
	}
}
