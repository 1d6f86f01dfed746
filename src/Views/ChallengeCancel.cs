using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
	/// <summary>
	/// Asks whether to give up the drawn challenge; the boss order is already spent. Ok gives up,
	/// Cancel goes back to the challenge.
	/// </summary>
	public class ChallengeCancel : DialogTwoButtonBase
	{
		[ChildComponent("TitleLabel", false)]
		private TextLocalize titleLocalize;
		[ChildComponent("DescriptionLabel", false)]
		private TextLocalize descriptionLocalize;

		protected override void Awake()
		{
			base.Awake();

			titleLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeCancelTitle);
			descriptionLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeCancelDescription);
		}
	}
}
