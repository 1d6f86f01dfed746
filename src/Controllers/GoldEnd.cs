/*
 * Runs the gold ending as one coroutine in which bone animations, sound effects and text lines
 * from MainStoryStageGold advance together. Each ShowText yield is a point where the player moves
 * on. After each line, the current animation is sought to its end, so skipping ahead lands on its
 * final pose. The scene then fades through white to black and switches to the black bone
 * animation. Finally it awards experience, shows the experience and new-ending dialogs, and leaves
 * through EndingBase.Finished.
 */
using System;
using System.Collections;
using Google2u;
using ObdeNex.AttributeLoader;
using SmoothMoves;
using UniRx;
using UniRx.Triggers;
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;

namespace Controllers {
	public class GoldEnd : EndingBase {
		[TagComponent("Se", "SpaceBase")]
		private PlaySe spaceBaseSe;
		[TagComponent("Se", "SpaceWareBrokenParts")]
		private PlaySe spaceWareBrokenPartsSe;
		[TagComponent("Se", "PullReins")]
		private PlaySe pullReinsSe;
		[TagComponent("Se", "BrokenBuilding")]
		private PlaySe windSe;
		private PlayBgm bgm;
		[SerializeField]
		private BoneAnimation goldBone;
		[SerializeField]
		private BoneAnimation goldBone2;
		[SerializeField]
		private BoneAnimation goldBone3;
		[SerializeField]
		private BoneAnimation blackBone;
		[SerializeField]
		private Image bottomBlack;
		[SerializeField]
		private Text label;
		[SerializeField]
		private Text topLabel;
		[SerializeField]
		private Image topBlack;
		[SerializeField]
		private Common.SNSButton snsButton;

		protected override void Awake() {
			base.Awake();
			SingletonMonoBehaviour<GoogleAnalytics>.SharedInstance.Analytics.TrackAppview("GoldEnd");
		}

		private IEnumerator Start() {
			bgm = AudioController.instance.PlayBGMLoop("GoldEnd");
			goldBone.Play(0);
			// Waits until the first clip stops or a click is seen, whichever happens first.
			// Take(1) ends the wait on the first frame that passes the filter.
			yield return this.UpdateAsObservable()
					.Where(_ => !goldBone.isPlaying || click)
					.Take(1)
					.StartAsCoroutine();
			goldBone.SeekEnd();
			spaceBaseSe.Play();
			// The top overlay darkens to a quarter alpha. The darkness is then moved to the bottom
			// overlay and the top is cleared, so later fades of the top start from transparent.
			yield return Fade(topBlack, 1.0f, new Color(0f, 0f, 0f, 0.25f));
			topBlack.color = new Color(0f, 0f, 0f, 0f);
			bottomBlack.color = new Color(0f, 0f, 0f, 0.25f);
			goldBone.Play(1);
			yield return ShowText(label, GetText(MainStoryStageGold.rowIds.Line02));
			yield return ShowText(label, GetText(MainStoryStageGold.rowIds.Line03));
			goldBone.SeekEnd();
			yield return null;
			spaceBaseSe.Stop();
			goldBone.Play(2);
			yield return ShowText(label, GetText(MainStoryStageGold.rowIds.Line04));
			goldBone.SeekEnd();
			pullReinsSe.Play();
			goldBone.Play(3);
			yield return ShowText(label, GetText(MainStoryStageGold.rowIds.Line05));
			goldBone.SeekEnd();
			goldBone.Play(4);
			// While Line06 is shown, the first frame after clip 4 stops switches the sounds and
			// starts clip 5. Because the subscription is disposed after the text, clip 5 never
			// starts if the player moves on before clip 4 ends.
			IDisposable disposable = this.UpdateAsObservable().Where(_ => !goldBone.isPlaying).Take(1).Subscribe(_ => {
				this.pullReinsSe.Stop();
				this.spaceWareBrokenPartsSe.Play();
				this.goldBone.Play(5);
			}).AddTo(this);
			yield return ShowText(this.label, GetText(MainStoryStageGold.rowIds.Line06));
			disposable.Dispose();
			goldBone.SeekEnd();
			pullReinsSe.Stop();
			spaceWareBrokenPartsSe.Stop();
			goldBone.Play(6);
			yield return ShowText(this.label, GetText(MainStoryStageGold.rowIds.Line07));
			goldBone.SeekEnd();
			goldBone.gameObject.SetActive(false);
			goldBone2.gameObject.SetActive(true);
			goldBone2.Play(0);
			yield return ShowText(this.label, GetText(MainStoryStageGold.rowIds.Line08));
			goldBone2.SeekEnd();
			goldBone2.gameObject.SetActive(false);
			goldBone3.gameObject.SetActive(true);
			goldBone3.Play(0);
			yield return ShowText(this.label, GetText(MainStoryStageGold.rowIds.Line09));
			goldBone3.SeekEnd();
			snsButton.gameObject.SetActive(false);
			// Fades to white, then to black while the music fades out over two seconds. The label
			// is cleared between the two fades.
			yield return Fade(topBlack, 2.0f, new Color(1f, 1f, 1f, 1f));
			bgm.Fade(2f, 0.0f, () => {
				bgm.Stop();
				bgm.Volume = 1f;
			});
			label.text = string.Empty;
			yield return Fade(topBlack, 2.0f, new Color(0f, 0f, 0f, 1f));
			windSe.Play();
			goldBone3.gameObject.SetActive(false);
			blackBone.gameObject.SetActive(true);
			topBlack.color = new Color(0f, 0f, 0f, 0f);
			bottomBlack.color = new Color(0f, 0f, 0f, 1f);
			yield return Fade(bottomBlack, 1f, new Color(0f, 0f, 0f, 0.25f));
			blackBone.Play(0);
			yield return ShowText(label, GetText(MainStoryStageGold.rowIds.Line10));
			blackBone.SeekEnd();

			yield return ShowText(label, GetText(MainStoryStageGold.rowIds.Line11));
			yield return Fade(bottomBlack, 1f, new Color(0f, 0f, 0f, 1f));

			yield return ShowText(label, GetText(MainStoryStageGold.rowIds.Line12));
			yield return Fade(topBlack, 1f, new Color(0f, 0f, 0f, 1f));

			// Experience is saved before the dialogs; Finished later clears the player data.
			var row = Constants.Instance.Rows[0];
			Player.EarnExperience(row._GoldEndExperience);
			Player.Save();
			yield return EarnExperienceDialog(row._GoldEndExperience);
			yield return AppearNewEndingDialog();

			yield return Finished();
		}

		/// <summary>
		/// Returns the _text column of the MainStoryStageGold row with the given id.
		/// </summary>
		private string GetText(MainStoryStageGold.rowIds id) {
			return Google2u.MainStoryStageGold.Instance.GetRow(id)._text;
		}
	}
}
