/*
 * Shows a single story line over a background and reports when it ends. Play builds the table for
 * the given type, starts _Play only when Line01 has text, and sets the background from the
 * StoryMain row named after the type. _Play shows the group, brings the music in, and waits for
 * OnNext. It then fades the music and screen to black, emits to FinishedAsObservable subscribers
 * and hides the group.
 */
using ObdeNex.AttributeLoader;
using System.Collections;
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using Views;
using Google2u;

namespace Controllers
{
	public class MainStory : StoryBase 
	{
		private const string RESOURCES_PATH = "TexturePrefabs/Story/Main";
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
		private Subject<Unit> finished;
		private bool nextClicked;

		public bool IsPlaying { get { return group.activeSelf; } }

		// Use this for initialization
		private void Start() {
			// The group is hidden at start, so IsPlaying stays false until a line is played.
			group.SetActive(false);
			ClickWait += (sender, e) => {
				nextClicked = false;
				next.SetActive(true);
			};
		}

		public void Play(Type type) {
			var db = (Google2u.IGoogle2uDB)Activator.CreateInstance(type, true);
			if(db != null) {
				var text = db.GetGenRow("Line01").GetStringData("text");
				if(!string.IsNullOrEmpty(text)) {
					black.color = new Color(0f, 0f, 0f, 1f / 256f);
					StartCoroutine(_Play(text));
				}
			}
			// This runs even when no line is shown. StartCoroutine above has already run _Play up
			// to its first wait in the same frame.
			var row = Google2u.StoryMain.Instance.GetRow(type.Name);
			centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, row._BgName);
		}

		private IEnumerator _Play(string text) {
			group.SetActive(true);
			bgm = AudioController.instance.PlayBGMLoop("Stage_To_Stage");
			bgm.Volume = 0.0f;
			bgm.Fade(1f, 1f);
			ShowText(label, text);
			nextClicked = false;
			while(!nextClicked) {
				yield return null;
			}
			next.SetActive(false);
			bgm.Fade(1f, 0.0f, () => {
				bgm.Stop();
				bgm.Source.volume = 1f;
			});
			yield return Fade(black, 1.0f, new Color(0f, 0f, 0f, 1f));
			OnFinished();
			group.SetActive(false);
		}

		public void OnNext() {
			nextClicked = true;
			clickSe.PlayOneShot();
		}

		private void OnFinished() {
			if(finished == null) {
				return;
			}
			finished.OnNext(Unit.Default);
		}

		public IObservable<Unit> FinishedAsObservable() {
			return finished ?? (finished = new Subject<Unit>());
		}
	}
}
