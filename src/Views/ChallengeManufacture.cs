using UnityEngine;
using UnityEngine.UI;
using Google2u;
using ObdeNex.AttributeLoader;

namespace Views
{
	/// <summary>
	/// The challenge being carried out: its picture with the president's order and the staff's
	/// answer; one button goes on to the result.
	/// </summary>
	public class ChallengeManufacture : DialogOneButtonBase
	{
		private const string RESOURCES_PATH = "TexturePrefabs/Challenge";
		[ChildComponent("ChallengeImage", false)]
		private Image challengeImage;
		[ChildComponent("PresidentLabel", false)]
		private TextLocalize presidentLocalize;
		[ChildComponent("StaffLabel", false)]
		private TextLocalize staffLocalize;

		public void Initialize(Models.Challenge challenge)
		{
			var row = challenge.Row;
			challengeImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, row._ChallengeImage);
			presidentLocalize.UpdateText(row._PresidentLocalizeID);
			staffLocalize.UpdateText(row._StaffLocalizeID);
		}
	}
}
