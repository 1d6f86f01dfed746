/*
 * Gives ending scenes shared helpers for localized dialogs and for leaving the ending. _Finished
 * clears and saves the player data, destroys the tagged GameData object, waits one frame, creates
 * a new GameData from the prefab and loads the Prologue scene. Each dialog helper formats a
 * localized text and waits until its OK button is pressed, so derived classes can yield on the
 * helpers in sequence.
 */
using System.Collections;
using UniRx;
using UnityEngine;
using UnityEngine.SceneManagement;
using Views;
using Models;
using ObdeNex.AttributeLoader;
using Google2u;
using UnityUtility;

namespace Controllers
{
	public class EndingBase : StoryBase {
		[TypeComponent("")]
		private Canvas canvas;
		[TagComponent("GameData", "")]
		private GameData gameData;
		[TagComponent("Se", "StartChallenge")]
		private PlaySe se;
		[ResourcesObject("Prefabs/GameData")]
		private GameObject prefab;
		[ResourcesObject("Prefabs/CommonDialog")]
		private CommonDialog dialogPrefab;

		protected Coroutine Finished()
		{
			return StartCoroutine(_Finished());
		}

		protected IEnumerator _Finished()
		{
			AttributeLoader.Load(this, true);
			SingletonMonoBehaviour<GameData>.SharedInstance.player.Clear();
			SingletonMonoBehaviour<GameData>.SharedInstance.Save();
			Destroy(gameData.gameObject);
			// Destroy takes effect only at the end of the frame. Waiting one frame lets the old
			// GameData go before the new one is created.
			yield return null;
			Instantiate(prefab);
			SceneManager.LoadScene("Prologue");
		}

		protected Coroutine EarnExperienceDialog(int earnExperience)
		{
			var formattedText = string.Format(SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.ClearBonus), earnExperience);
			return StartCoroutine(Dialog(formattedText));
		}

		protected Coroutine AppearNewEndingDialog()
		{
			var formattedText = string.Format(SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.AppearPlatinaEnd));
			return StartCoroutine(Dialog(formattedText));
		}

		protected Coroutine AppearNewStage()
		{
			var formattedText = SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.AppearNewStage);
			return StartCoroutine(Dialog(formattedText));
		}

		protected IEnumerator Dialog(string formattedText)
		{
			bool ok = false;
			var dialog = Instantiate(dialogPrefab);
			dialog.transform.SetParent(canvas.transform, false);
			dialog.transform.Reset();
			dialog.Initialize(formattedText);
			se.Play();
			dialog.OkAsObservable().Subscribe(_ => ok = true).AddTo(dialog);
			// The loop ends only when OK is pressed; the dialog is left for its own code to close.
			while (!ok)
			{
				yield return null;
			}
		}
	}
}
