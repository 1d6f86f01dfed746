/*
 * Drives the first ending choice screen. Start blocks input with the Block image, stops the random
 * story and applies the clear-count rules to the cards. It then fades out the stage music and
 * fades the screen to white, starts the EndSelect loop, reveals the cards, and unblocks input
 * after fading back in. Each card click blocks input again and emits on that card's subject, which
 * subscribers reach through the matching AsObservable method.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;
using ObdeNex.AttributeLoader;

namespace Views
{
	/// <summary>
	/// The first ending choice: Black, White from one clear and Next from two; the debug flag skips
	/// the lock and layout rules.
	/// </summary>
	public class EndingSelect : AttributeLoaderBaseBehaviour
	{
		[SerializeField]
		private bool debug;
		[CurrentComponent]
		private RectTransform rectTransform;
		[ChildComponent("White", true)]
		private RectTransform whiteTransform;
		[ChildComponent("Black", true)]
		private RectTransform blackTransform;
		[ChildComponent("Next", true)]
		private RectTransform nextTransform;
		[ChildComponent("WhiteCard", true)]
		private Button whiteButton;
		[ChildComponent("BlackCard", true)]
		private Button blackButton;
		[ChildComponent("NextCard", true)]
		private Button nextButton;
		[ChildComponent("Lock", true)]
		private Image lockImage;
		[TagComponent("ScreenFade", "")]
		private ScreenFade fade;
		[ChildComponent("Block", true)]
		private Image block;
		[ChildComponent("Group", true)]
		private GameObject group;
		[TagComponent("StageBgm", "")]
		private Controllers.StageBgm stageBgm;
		private PlayBgm bgm;
		[TagComponent("ScreenFade", "")]
		private ScreenFade screenFade;
		[TagComponent("RandomStory", "")]
		private RandomStory randomStory;

		private Subject<Unit> black;
		private Subject<Unit> white;
		private Subject<Unit> next;

		void Start()
		{
			block.enabled = true;

			var player = UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;

			randomStory.Stop ();

			if (!debug)
			{
				// With no clears, the White card cannot be pressed and the lock image covers it.
				// From one clear on, the lock is hidden.
				if (player.ClearCount.Value < 1)
				{
					whiteButton.interactable = false;
					lockImage.gameObject.SetActive(true);
				}
				else
				{
					lockImage.gameObject.SetActive(false);
				}

				// Below two clears, the Next card is hidden and the other two cards are moved to y
				// = 0. For example, ClearCount 1 gives usable White and Black cards, both at y =
				// 0, and no Next card.
				if (player.ClearCount.Value < 2)
				{
					whiteTransform.localPosition = whiteTransform.localPosition.WithY(0);
					blackTransform.localPosition = blackTransform.localPosition.WithY(0);
					nextTransform.gameObject.SetActive(false);
				}
			}

			stageBgm.FadeOut();
			// The cards show with the ending music, and input is unblocked once the screen has faded back in.
			screenFade.FadeOut(Color.white, 1, () =>
				{
					bgm = Controllers.AudioController.instance.PlayBGMLoop("EndSelect");
					// The loop starts silent and is then faded up from zero.
					bgm.Volume = 0;
					bgm.Fade(1, 1);
					group.SetActive(true);
					screenFade.FadeIn(Color.white, 1, () =>
						{
							block.enabled = false;
						});
				});

			whiteButton.OnClickAsObservable().Subscribe(_ => OnClick(OnWhite)).AddTo(this);
			blackButton.OnClickAsObservable().Subscribe(_ => OnClick(OnBlack)).AddTo(this);
			nextButton.OnClickAsObservable().Subscribe(_ => OnClick(OnNext)).AddTo(this);
		}

		private void OnClick(Action callSubject)
		{
			// Blocking before emitting means a second tap cannot fire another choice, and nothing
			// in this class lifts the block again.
			block.enabled = true;
			callSubject();
		}

		private void OnBlack()
		{
			if (black != null) black.OnNext(Unit.Default);
		}

		private void OnWhite()
		{
			if (white != null) white.OnNext(Unit.Default);
		}

		private void OnNext(){
			if (next != null) next.OnNext (Unit.Default);
		}

		public IObservable<Unit> BlackAsObservable()
		{
			// Subjects are made on first request, so a click before anyone has subscribed emits
			// nothing.
			return black ?? (black = new Subject<Unit>());
		}

		public IObservable<Unit> WhiteAsObservable()
		{
			return white ?? (white = new Subject<Unit>());
		}

		public IObservable<Unit> NextAsObservable()
		{
			return next ?? (next = new Subject<Unit>());
		}
	}
}
