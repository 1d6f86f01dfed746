/*
 * Runs the first ending as a series of text pages read from a Google2u table that is created by
 * reflection. Each page has its own sprite and moves on when the player presses the next button.
 * Start tracks the view and hooks the base class's ClickWait, which clears the click flag and
 * shows the button, then starts Play. After the pages, the experience reward is granted, saved and
 * shown in a dialog. _Finished then wipes the saved player data, replaces the GameData object with
 * a fresh prefab, and loads the Main scene with the prologue flagged.
 */
using System.Collections;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;
using Models;
using Views;
using System;
using Google2u;
using ObdeNex.AttributeLoader;


namespace Controllers
{
	public class Ending1 : StoryBase
	{
		[SerializeField]
		Canvas canvas;

        private const string RESOURCES_PATH = "TexturePrefabs/Story/Main";

		PlayBgm bgm;
		[ChildComponent("Text", true)]
		Text label;
		[ChildComponent("CenterImage", true)]
		Image centerImage;
		[ChildComponent("Black", true)]
		Image black;
		[ChildComponent("Group", true)]
		GameObject group;
		[ChildComponent("Next", true)]
		GameObject next;				//次へボタン
		
		[TagComponent("Se", "Click")]
		protected PlaySe clickSe;

		[TagComponent("GameData", "")]
		GameData gameData;
		
		[TagComponent("Se", "StartChallenge")]
		PlaySe se;
		
		[ResourcesObject("Prefabs/GameData")]
		GameObject prefab;
		
		[ResourcesObject("Prefabs/CommonDialog")]
		CommonDialog dialogPrefab;
		
		/// <summary>
		/// Created on first request by FinishedAsObservable; OnFinished emits nothing while it is
		/// still null.
		/// </summary>
		Subject<Unit> finished;
		public IObservable<Unit> FinishedAsObservable()
		{
			return finished ?? (finished = new Subject<Unit>());
		}

		/// <summary>
		/// True once _Play has activated the group; nothing shown here deactivates it again.
		/// </summary>
		public bool IsPlaying
		{
			get { return group.activeSelf; }
		}
		
		/// <summary>
		/// Set by OnNext and cleared after each page's text is started, so a click made before a
		/// page starts does not skip it.
		/// </summary>
		bool nextClicked = false;

		void Start()
		{
			GoogleAnalytics.SharedInstance.Analytics.TrackAppview("Ending1");

			// Runs whenever the base class raises ClickWait: the flag is cleared again and the
			// next button is shown.
			ClickWait += (sender, e) =>
							 {
								nextClicked = false;
								next.SetActive(true);
							 };

			StartCoroutine(Play(typeof(MainStoryEnding1)));
		}

		//================================================================================

		public IEnumerator Play(Type type)
		{
            bgm = AudioController.instance.PlayBGMLoop("Stage_To_Stage");

			// Non-public constructors are allowed; a type that is not an IGoogle2uDB gives null,
			// which skips every page but still grants the reward below.
			var db = Activator.CreateInstance(type, true) as IGoogle2uDB;
			if (db != null)
			{
				var text = db.GetGenRow("Line01").GetStringData("text");
				if (!string.IsNullOrEmpty(text))
				{
					// Black at alpha 1/256 is almost fully transparent, so the page stays visible.
					black.color = new Color(0, 0, 0, 1f/256);
					yield return StartCoroutine(_Play(text, false));
				}

                // The first page has no picture; from here the center image is drawn untinted,
                // with one sprite per page.
                centerImage.color = Color.white;

                text = db.GetGenRow("Line02").GetStringData("text");
                // An empty or missing text skips that page and its sprite; Line02 to Line09 pair
                // with story_ed1_01 to story_ed1_08.
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_01");
                    yield return StartCoroutine(_Play(text, false));
                }

                text = db.GetGenRow("Line03").GetStringData("text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_02");
                    yield return StartCoroutine(_Play(text, false));
                }

                text = db.GetGenRow("Line04").GetStringData("text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_03");
                    yield return StartCoroutine(_Play(text, false));
                }

                text = db.GetGenRow("Line05").GetStringData("text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_04");
                    yield return StartCoroutine(_Play(text, false));
                }

                text = db.GetGenRow("Line06").GetStringData("text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_05");
                    yield return StartCoroutine(_Play(text, false));
                }

                text = db.GetGenRow("Line07").GetStringData("text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_06");
                    yield return StartCoroutine(_Play(text, false));
                }

                text = db.GetGenRow("Line08").GetStringData("text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_07");
                    yield return StartCoroutine(_Play(text, false));
                }

                text = db.GetGenRow("Line09").GetStringData("text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0, 0, 0, 1f/256);
                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_08");
                    yield return StartCoroutine(_Play(text, false));
                }
			}
			
			// The experience comes from the first Constants row and is saved before the dialog
			// appears.
			var experience = Constants.Instance.Rows[0]._BlackEndExperience;
			
			Player.EarnExperience(experience);
			Player.Save();
			
			yield return EarnExperienceDialog(experience);
			
			yield return Finished();
		}

		protected Coroutine Finished()
		{
			return StartCoroutine(_Finished());
		}
		
		protected IEnumerator _Finished()
		{
			AttributeLoader.Load(this, true);

			// The player record is cleared and saved, then its GameData object is destroyed, so
			// play restarts from empty data.
			UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player.Clear();
			UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.Save();

			Destroy(gameData.gameObject);

			// The screen fades to white before the replacement GameData is instantiated from the
			// prefab.
			yield return Fade(black, 1.0f, new Color(1, 1, 1, 1));

			Instantiate(prefab);

			//prefabを取り込んでからplayerの更新を行わないとうまく更新されないので
			//ここでフレームを送る
			yield return null;

			// Flags the fresh player to start with the prologue, then loads the Main scene.
			UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player.prologue = true;
			UnityEngine.SceneManagement.SceneManager.LoadScene("Main");
		}

		private IEnumerator _Play(string text, bool isEndText)
		{
			group.SetActive(true);

			// Each page restarts the music fade, from silence to full volume over one second.
			bgm.Volume = 0f;
			bgm.Fade(1f, 1f);

			ShowText(label, text, false);
			nextClicked = false;

			// Checks once per frame until OnNext sets the flag.
			while (!nextClicked)
			{
				yield return null;
			}

			next.SetActive(false);

			// With isEndText true, the page also fades the music out and the screen to white, then
			// raises OnFinished.
			if (!isEndText)
			{
				yield break;
			}
			
			bgm.Fade(1, 0, () =>
			         {
						bgm.Stop();
						bgm.Source.volume = 1;
			         });
			
			yield return Fade(black, 1f, new Color(1, 1, 1, 1));
			
			OnFinished();
		}
		
		/// <summary>
		/// 次へボタンが押されたとき
		/// </summary>
		public void OnNext()
		{
			nextClicked = true;
			clickSe.PlayOneShot();
		}
		
		void OnFinished()
		{
			if (finished != null)
			{
				finished.OnNext(Unit.Default);
			}
		}

		protected Coroutine EarnExperienceDialog(int earnExperience)
		{
			// The localized ClearBonus text is used as a format string, with the experience amount
			// formatted into it.
			var text = string.Format(Localize.SharedInstance.GetText(Google2u.Localize.rowIds.ClearBonus), earnExperience);
			return StartCoroutine(Dialog(text));
		}
		
		protected Coroutine AppearNewEndingDialog()
		{
			var text = string.Format(Localize.SharedInstance.GetText(Google2u.Localize.rowIds.AppearPlatinaEnd));
			return StartCoroutine(Dialog(text));
		}
		
		protected Coroutine AppearNewStage()
		{
			var text = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.AppearNewStage);
			return StartCoroutine(Dialog(text));
		}
		
		protected IEnumerator Dialog(string formattedText)
		{
			var ok = false;
			
			// Parented with worldPositionStays false so it follows the canvas layout, then its
			// transform is reset.
			var dialog = Instantiate(dialogPrefab);
			dialog.transform.SetParent(canvas.transform, false);
			
			dialog.transform.Reset();
			
			dialog.Initialize(formattedText);
			
			se.Play();
			
			// The subscription is disposed together with the dialog; the loop ends on the first
			// frame check after OK is pressed.
			dialog.OkAsObservable().
				Subscribe(_ => ok = true).AddTo(dialog);
			
			while (!ok) yield return null;
		}
	}
}
