/*
 * A UI balloon behaviour with image and text children, marked for the attribute loader, that reads
 * the shared game data's player and hides its own object on Awake.
 */
namespace Views
{
	using UnityEngine;
	using UnityEngine.UI;
	using ObdeNex.AttributeLoader;
	using Models;
	using UnityUtility;

	public class FeverBalloon : AttributeLoaderBaseBehaviour
	{
		// --------------------------------------- variables --------------------------------------

		// children
		[ChildComponent(false)] private Image image;
		[ChildComponent(false)] private Text text;

		// getter
		// player
		private Player Player { get { return SingletonMonoBehaviour<GameData>.SharedInstance.player; } }



		// ---------------------------------- implement unity -------------------------------------

		protected override void Awake()
		{
			base.Awake();
			// Runs after base.Awake, so the balloon starts hidden until other code activates it.
			gameObject.SetActive(false);
		}
	}
}
