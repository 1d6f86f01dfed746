using UnityEngine;
using UnityEngine.UI;
using Google2u;
using ObdeNex.AttributeLoader;

namespace Views
{
	/// <summary>
	/// Shows the challenge that was drawn, its chance of success and its reward; Ok runs it,
	/// Cancel leads to the cancel question.
	/// </summary>
	public class ChallengeConfirm : DialogTwoButtonBase
	{
		private const string RESOURCES_PATH = "TexturePrefabs/Challenge";
		[ChildComponent("TitleLabel", false)]
		private TextLocalize titleLocalize;
		[ChildComponent("ChallengeImage", false)]
		private Image challengeImage;
		[ChildComponent("SuccessLabel", false)]
		private TextLocalize successLocalize;
		[ChildComponent("BonusLabel", false)]
		private TextLocalize bonusLocalize;
		[ChildComponent("OkLabel", false)]
		private TextLocalize okLocalize;
		[ChildComponent("CancelLabel", false)]
		private TextLocalize cancelLocalize;

		public void Initialize(Models.Challenge challenge)
		{
			var row = challenge.Row;
			titleLocalize.UpdateText(row._TitleLocalizeID);
			challengeImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, row._MiniChallengeImage);

			// The chance is shown in whole percent, e.g. 42.9 shows as 42.
			var percentage = (int)challenge.Percentage;
			successLocalize.Modify = (text) => string.Format(text, percentage);
			successLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeConfirmSuccess);

			bonusLocalize.Modify = (text) => string.Format(text, row._SucceedExperience);
			bonusLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeConfirmBonus);

			okLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeConfirmOkButton);
			cancelLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeConfirmCancelButton);
		}
	}
}
