using UnityEngine;
using UnityEngine.UI;
using Models;
using ObdeNex.AttributeLoader;

namespace Views
{
	/// <summary>
	/// Shown when no boss order is left: it counts down to the next order and offers to refill by
	/// purchase or by watching a video. Cancel closes it without either.
	/// </summary>
	public class ChallengeRecovery : DialogTwoButtonBase
	{
		[ChildComponent("TitleLabel", false)]
		private TextLocalize titleLocalize;
		[ChildComponent("RecoveryTimeLabel", false)]
		private TextLocalize recoveryTimeLocalize;
		[ChildComponent("PurchaseLabel", false)]
		private TextLocalize purchaseLocalize;
		[ChildComponent("ShowVideoLabel", false)]
		private TextLocalize showVideoLocalize;

		private RecoverTimer Timer { get { return GameData.SharedInstance.player.orderOfTheBossRecoverTimer; } }

		protected override void Awake()
		{
			base.Awake();

			titleLocalize.UpdateText(Google2u.Localize.rowIds.RecoveryChallengeTitle);
			purchaseLocalize.UpdateText(Google2u.Localize.rowIds.RecoveryPurchaseButton);
			showVideoLocalize.UpdateText(Google2u.Localize.rowIds.RecoveryShowVideoButton);

			// The time left is read each time the text is built, as minutes and seconds.
			recoveryTimeLocalize.Modify = (text) =>
			{
				var remain = Timer.Remain;
				return string.Format(text, (int)remain.TotalMinutes, remain.Seconds);
			};
			recoveryTimeLocalize.UpdateText(Google2u.Localize.rowIds.RecoveryChallengeRecoveryTime);
		}

		void Update()
		{
			recoveryTimeLocalize.UpdateText();
		}

		public void OnPurchase()
		{
			Close(DialogResult.Purchase);
		}

		public void OnShowVideo()
		{
			Close(DialogResult.Video);
		}

		/// <summary>
		/// Closes in the same order as OnOk: sound, then tween, then the result.
		/// </summary>
		private void Close(DialogResult result)
		{
			PlayOkSe();
			CloseTween(()=>
				{
					Result = result;
					if(!buttonClickWait)Destroy(gameObject);
				});
		}
	}
}
