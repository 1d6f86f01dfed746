using System;
using UnityEngine;

namespace Controllers
{
	public partial class StageManager
	{
		/// <summary>
		/// Runs when the screen has gone black: applies the queued model change (NextStage or
		/// Bankrupt), puts the new stage in place of the old one and, when the new stage has a main
		/// story, plays it; the story's Finished handler in Start fades in. Otherwise it fades in
		/// at once.
		/// </summary>
		void FadeOutFinished()
		{
			ChangeModelData();

			// The staff walking in the old stage move over to the new one. There is no old stage
			// when Start opened the ending choice without loading one.
			var oldStage = currentStage;
			LoadStage();
			if (oldStage != null)
			{
				currentStage.StaffGenerator.CopyFrom(oldStage.StaffGenerator);
				Destroy(oldStage.gameObject);
			}

			DropItem();

			var storyType = GetStoryType();
			if (storyType != null)
			{
				iconManager.Hide();
				randomStory.Pause();
				stageBgm.FadeOut();
				mainStory.Play(storyType);
			}
			else
			{
				FadeIn();
			}
		}
	}
}
