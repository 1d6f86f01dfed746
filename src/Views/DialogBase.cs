/*
 * Base dialog lifecycle. Start resets Result, shrinks the Background to zero and scales it back to
 * its designed size over 0.25 seconds, then invokes Opened. Subclasses set Result when they close.
 * A caller can yield on WaitForButtonClick so that the coroutine, not the button handler, destroys
 * the dialog once Result leaves None. While the dialog is open, the tagged random story is paused
 * unless a subclass clears autoRandomStoryControll, and the story resumes on disable.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class DialogBase : AttributeLoaderBaseBehaviour
	{
		[ChildComponent("Background",false)]
		protected Transform background;
		[TagComponent("RandomStory","")]
		private RandomStory randomStory;
		protected bool buttonClickWait = false;

		protected Action Opened = () => { };

		protected bool autoRandomStoryControll = true;

		public DialogResult Result{ get; protected set; }

		float firstScale = 1f;
		protected virtual void Start()
		{
			Result = DialogResult.None;

			// Only the x scale is recorded, and it is later applied to every axis, so an x scale
			// of 0.8 opens to a uniform 0.8.
			firstScale = background.localScale.x;
			background.localScale =  Vector3.zero;

			if (autoRandomStoryControll && randomStory != null) {
				randomStory.Pause ();
			}

			OpenTween();
		}

		protected void OpenTween()
		{
			var t = Go.to(background, 0.25f, new GoTweenConfig().scale(firstScale));
			t.setOnCompleteHandler(go=>Opened());
		}

		protected void CloseTween(Action Finished)
		{
			var t = Go.to(background, 0.25f, new GoTweenConfig().scale(0f));
			t.setOnCompleteHandler(go=>Finished());
		}

		public Coroutine WaitForButtonClick()
		{
			buttonClickWait = true;
			return StartCoroutine(_WaitForButtonClick());
		}

		public IEnumerator _WaitForButtonClick()
		{
			while (Result == DialogResult.None)
			{
				yield return null;
			}
			// Because the dialog is destroyed here, WaitForButtonClick sets buttonClickWait, which
			// stops OnOk and OnCancel from destroying the object themselves.
			Destroy(gameObject);
		}

		public void SetButtonInteractable(bool interactable)
		{
			foreach (var button in GetComponentsInChildren<Button>())
			{
				button.interactable = interactable;
			}
		}

		void OnDisable()
		{
			if (autoRandomStoryControll && randomStory != null) {
				randomStory.Resume ();
			}
		}

		void OnDestroy(){            
			// Lets Resources release assets that are no longer referenced once the dialog is gone.
			Resources.UnloadUnusedAssets();
		}
	}
}
