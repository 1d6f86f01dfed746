/*
 * Drives the second ending choice, between President and Employee. Start blocks input, hides the
 * icons and stops the random story. Outside debug mode and below three clears, it also centres the
 * President card and hides the Employee card. The intro then follows the first ending select:
 * stage music out, white fade, EndSelect loop faded up, cards shown, input unblocked. A card click
 * blocks input, fades the music and the screen to black over 3 seconds, and only then emits on
 * that card's subject.
 */
using System;
using Google2u;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Ad;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class EndingSelect2 : AttributeLoaderBaseBehaviour
	{
		[SerializeField]
		private bool debug;
		[CurrentComponent]
		private RectTransform rectTransform;
		[ChildComponent("President", true)]
		private RectTransform presidentTransform;
		[ChildComponent("Employee", true)]
		private RectTransform employeeTransform;
		[ChildComponent("PresidentCard", true)]
		private Button presidentButton;
		[ChildComponent("EmployeeCard", true)]
		private Button employeeButton;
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
		[TagComponent("IconManager", "")]
		private IconManager iconManager;

		private Subject<Unit> employee;
		private Subject<Unit> president;

		void Start()
		{
			block.enabled = true;

			var player = UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
            iconManager.Hide();
			randomStory.Stop ();

			// For example, ClearCount 2 offers only President at the centre, while ClearCount 3 or
			// more shows both cards.
			if (!debug && player.ClearCount.Value < 3)
			{
				presidentTransform.localPosition = Vector3.zero;
				employeeTransform.gameObject.SetActive(false);
			}

			stageBgm.FadeOut();
			screenFade.FadeOut(Color.white, 1, () =>
				{
					bgm = Controllers.AudioController.instance.PlayBGMLoop("EndSelect");
					bgm.Volume = 0;
					bgm.Fade(1, 1);
					group.SetActive(true);
					screenFade.FadeIn(Color.white, 1, () =>
						{
							block.enabled = false;
						});
				});

			presidentButton.OnClickAsObservable().Subscribe(_ => GotoEnding(OnPresident)).AddTo(this);
			employeeButton.OnClickAsObservable().Subscribe(_ => GotoEnding(OnEmployee)).AddTo(this);
		}

		private void GotoEnding(Action callSubject)
		{
			block.enabled = true;
			// bgm is assigned only inside the intro fade callback, and the Block image stays on
			// until after that point, so a click always finds bgm set.
			bgm.Fade(3, 0, () =>
				{
					bgm.Stop();
					// The volume is reset after stopping so that this PlayBgm is not left at zero.
					bgm.Volume = 1;
				});
			fade.FadeOut(Color.black, 3, () =>
				{
					callSubject();
				});
		}

		private void OnEmployee()
		{
			if (employee != null) employee.OnNext(Unit.Default);
		}

		private void OnPresident()
		{
			if (president != null) president.OnNext(Unit.Default);
		}

		public IObservable<Unit> EmployeeAsObservable()
		{
			return employee ?? (employee = new Subject<Unit>());
		}

		public IObservable<Unit> PresidentAsObservable()
		{
			return president ?? (president = new Subject<Unit>());
		}
	}
}
