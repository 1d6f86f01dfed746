using UnityEngine;
using UnityEngine.UI;
using Models;
using ObdeNex.AttributeLoader;

namespace Views
{
	/// <summary>
	/// Asks whether to run a challenge and shows how many boss orders are left; Ok or Cancel.
	/// </summary>
	public class ChallengeStart : DialogTwoButtonBase
	{
		[ChildComponent("DescriptionLabel", false)]
		private TextLocalize descriptionLocalize;
		[ChildComponent("CountLabel", false)]
		private TextLocalize countLocalize;

		protected override void Awake()
		{
			base.Awake();

			descriptionLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeStartDescription);

			var orderOfTheBoss = GameData.SharedInstance.player.OrderOfTheBoss;
			countLocalize.Modify = (text) => string.Format(text, orderOfTheBoss);
			countLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeStartCount);
		}
	}
}
