/*
 * Fills the success dialog from one challenge row: the row's succeeded picture, loaded from a
 * prefab under TexturePrefabs/Challenge, a fixed title and button text, and a description whose
 * format string is given the row's experience value.
 */
using UnityEngine;
using UnityEngine.UI;
using Google2u;
using ObdeNex.AttributeLoader;

namespace Views
{
	/// <summary>
	/// The challenge succeeded: its picture and the PP it earns; one button closes it.
	/// </summary>
	public class ChallengeSucceed : DialogOneButtonBase
	{
		private const string RESOURCES_PATH = "TexturePrefabs/Challenge";
		[ChildComponent("SucceededImage", false)]
		private Image succeededImage;
		[ChildComponent("TitleLabel", false)]
		private TextLocalize titleLocalize;
		[ChildComponent("DescriptionLabel", false)]
		private TextLocalize descriptionLocalize;
		[ChildComponent("OkLabel", false)]
		private TextLocalize okLocalize;

		public void Initialize(ChallengeRow row)
		{
			succeededImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, row._SucceededImage);
			titleLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeSucceedTitle);
			// Set before UpdateText, so the description is built with {0} replaced by the row's
			// _SucceedExperience.
			descriptionLocalize.Modify = (text) => string.Format(text, row._SucceedExperience);
			descriptionLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeSucceedDescription);
			okLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeSucceedButton);
		}
	}
}
