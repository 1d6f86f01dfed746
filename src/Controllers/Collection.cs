/*
 * Collection screen that adds the player's completion percentage label to the shared screen setup.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;
using SmoothMoves;
using Controllers;
using Models;


namespace Controllers
{
	public class Collection : AffaireAndCollectionBase {

		[ChildComponentAttribute("BarLabel", false)]
 		Text percentageLabel;

		/// <summary>
		/// 開始.
		/// </summary>
		protected override void Start() {
			base.Start ();
			// A value of 75 shows as "コンプリート : 75 %".
			percentageLabel.text = "コンプリート : " + GameData.SharedInstance.player.CollectionCompletePercentage.ToString() + " %";
		}
	}
}
