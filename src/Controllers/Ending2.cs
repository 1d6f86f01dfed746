/*
 * Plays a fifteen-line ending story, then awards experience, resets the saved player data and
 * reloads the Main scene with the prologue flag set. Start launches Play as a coroutine with the
 * MainStoryEnding2 table type. Play reads rows Line01 to Line15, and for each non-empty row it
 * sets the background sprite and waits inside _Play until OnNext records a click. The ClickWait
 * handler and _Play share the nextClicked flag and the Next button. Each later step is yielded in
 * turn, so the experience dialog must be dismissed before _Finished runs.
 */
using ObdeNex.AttributeLoader;
using SmoothMoves;
using System.Collections;
using UnityEngine.SceneManagement;
using Models;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using System;
using Views;
using UnityUtility;

namespace Controllers
{
	public class Ending2 : StoryBase {
		private const string RESOURCES_PATH = "TexturePrefabs/Story/Main";
		public Canvas canvas;
		private PlayBgm bgm;
		[ChildComponent("Text", true)]
		private Text label;
		[ChildComponent("CenterImage", true)]
		private Image centerImage;
		[ChildComponent("Black", true)]
		private Image black;
		[ChildComponent("Group", true)]
		private GameObject group;
		[ChildComponent("Next", true)]
		private GameObject next;
		[TagComponent("Se", "Click")]
		protected PlaySe clickSe;
		[TagComponent("GameData", "")]
		private GameData gameData;
		[TagComponent("Se", "StartChallenge")]
		private PlaySe se;
		[ResourcesObject("Prefabs/GameData")]
		private GameObject prefab;
		[ResourcesObject("Prefabs/CommonDialog")]
		private CommonDialog dialogPrefab;
		/// <summary>
		/// Created lazily by FinishedAsObservable; while it is null, OnFinished emits nothing.
		/// </summary>
		private Subject<Unit> finished;
		/// <summary>
		/// Set by OnNext and polled every frame by _Play. It is cleared before each wait and also
		/// by the ClickWait handler.
		/// </summary>
		private bool nextClicked;

		/// <summary>
		/// True while the story group is active; _Play activates it before showing each line.
		/// </summary>
		public bool IsPlaying { get { return group.activeSelf; } }

		// Use this for initialization
		private void Start() {
			SingletonMonoBehaviour<GoogleAnalytics>.SharedInstance.Analytics.TrackAppview("Ending2");
			// Whenever the base class raises ClickWait, any pending click is cleared and the Next
			// button is shown again.
			ClickWait += (sender, e) => {
				nextClicked = false;
				next.SetActive(true);
			};
			// Play receives the table type and builds the table itself. The coroutine runs through
			// every line, the dialog and the scene load.
			StartCoroutine(Play(typeof(Google2u.MainStoryEnding2)));

		}

		public IEnumerator Play(System.Type type) {
			bgm = AudioController.instance.PlayBGMLoop("Stage_To_Stage");
			// The second argument allows a non-public constructor. The cast throws if the type
			// does not implement IGoogle2uDB.
			var db = (Google2u.IGoogle2uDB)Activator.CreateInstance(type, true);
			if (db != null) {
				// Every row block below follows the same rule: empty or null text skips both the
				// sprite change and the wait, so the image keeps its previous sprite.
				string text = db.GetGenRow("Line01").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					// An alpha of 1/256 leaves the black overlay all but invisible
					// while keeping a non-zero alpha.
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					// With isEndText false, _Play returns right after the click, without fading
					// the music or the screen.
					yield return StartCoroutine(_Play(text, false));
				}
				// The tint is set to white only after the first line, so Line01 is shown with
				// whatever tint the image already had.
				centerImage.color = Color.white;
				text = db.GetGenRow("Line02").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_01");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line03").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line04").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_01");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line05").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line06").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_01");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line07").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line08").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line09").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line10").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line11").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed1_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line12").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line13").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_03");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line14").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_02");
					yield return StartCoroutine(_Play(text, false));
				}
				text = db.GetGenRow("Line15").GetStringData("text");
				if (!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_ed2_02");
					yield return StartCoroutine(_Play(text, false));
				}
			}

			// Experience is awarded and saved before _Finished clears the player data. The dialog
			// showing the amount must be closed before _Finished starts.
			var row = Google2u.Constants.Instance.Rows[0];
			Player.EarnExperience(row._BlackEndExperience);
			Player.Save();
			yield return EarnExperienceDialog(row._BlackEndExperience);

			yield return Finished();
		}

		/// <summary>
		/// Wraps _Finished in a coroutine so that callers can yield on it.
		/// </summary>
		protected Coroutine Finished() {
			return StartCoroutine(_Finished());
		}

		protected IEnumerator _Finished() {
			AttributeLoader.Load(this, true);
			SingletonMonoBehaviour<GameData>.SharedInstance.player.Clear();
			SingletonMonoBehaviour<GameData>.SharedInstance.Save();
			// The GameData object found by tag is destroyed after its player data is cleared and
			// saved. A new one is made from the prefab only after the fade to white.
			Destroy(gameData.gameObject);
			yield return Fade(black, 1.0f, new Color(1f, 1f, 1f, 1f));

			Instantiate(prefab);
			// One frame passes between creating the new GameData and reading the singleton to set
			// the prologue flag.
			yield return null;
			SingletonMonoBehaviour<GameData>.SharedInstance.player.prologue = true;
			SceneManager.LoadScene("Main");
		}

		/// <summary>
		/// Shows one line and waits for a click. With isEndText true, it also fades the music out,
		/// fades the black image to opaque white and notifies FinishedAsObservable subscribers.
		/// With false, it returns right after the click.
		/// </summary>
		private IEnumerator _Play(string text, bool isEndText) {
			group.SetActive(true);
			// The volume is zeroed before Fade, so each line's music comes back in from silence.
			bgm.Volume = 0.0f;
			bgm.Fade(1f, 1f);
			ShowText(label, text, false);
			nextClicked = false;
			while (!nextClicked)
				yield return null;
			next.SetActive(false);
			if (!isEndText)
				yield break;
			// After the fade-out, the callback stops the music and sets its source volume back to
			// 1.
			bgm.Fade(1f, 0.0f, () => {
				bgm.Stop();
				bgm.Source.volume = 1f;
			});
			yield return Fade(black, 1.0f, new Color(1f, 1f, 1f, 1f));
			OnFinished();
		}

		/// <summary>
		/// Ends the current wait in _Play and plays the click sound.
		/// </summary>
		public void OnNext() {
			nextClicked = true;
			clickSe.PlayOneShot();
		}

		private void OnFinished() {
			if (finished == null)
				return;
			finished.OnNext(Unit.Default);
		}

		/// <summary>
		/// Creates the subject on the first call. An emission sent before any call is lost, because
		/// OnFinished returns early while the subject is null.
		/// </summary>
		public IObservable<Unit> FinishedAsObservable() {
			return finished ?? (finished = new Subject<Unit>());
		}

		protected Coroutine EarnExperienceDialog(int earnExperience) {
			// The localized ClearBonus text gets the experience amount as format argument zero;
			// for example, 50 replaces {0}.
			string formattedText = string.Format(SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.ClearBonus), earnExperience);
			return StartCoroutine(Dialog(formattedText));
		}

		protected Coroutine AppearNewEndingDialog() {
			// Even with no arguments, string.Format still turns doubled braces in the text into
			// single ones.
			string formattedText = string.Format(SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.AppearPlatinaEnd));
			return StartCoroutine(Dialog(formattedText));
		}

		protected Coroutine AppearNewStage() {
			string formattedText = SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.AppearNewStage);
			return StartCoroutine(Dialog(formattedText));
		}

		/// <summary>
		/// Places a CommonDialog under the canvas, plays the sound and yields frame by frame until
		/// OK is pressed. The subscription is tied to the dialog through AddTo, and the dialog
		/// itself is not destroyed here.
		/// </summary>
		protected IEnumerator Dialog(string formattedText) {
			bool ok = false;
			CommonDialog dialog = Instantiate(dialogPrefab);
			// Passing false keeps the prefab's local transform values rather than its world
			// position.
			dialog.transform.SetParent(canvas.transform, false);
			dialog.transform.Reset();
			dialog.Initialize(formattedText);
			se.Play();
			dialog.OkAsObservable().Subscribe(_ => ok = true).AddTo(dialog);
			while (!ok) {
				yield return null;
			}
		}
	}
}
