/*
 * Dialog for a row the player has not added yet, showing its hint and lock title. For the row at
 * index 0 it also activates an extra child object, whose button handler shows a tagged component
 * and then closes the dialog.
 */
using UnityEngine;
using Google2u;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class CollectionLockDialog : DialogOneButtonBase, ICollectionDialog
	{
		[TagComponent("Se", "Return")]
		private PlaySe se;
		[ChildComponent("hintLabel2", false)]
		private TextLocalize hintLocalize;
		[ChildComponent("lockTitleLabel", false)]
		private TextLocalize lockTitleLocalize;
		[ChildComponent("Review",true)]
		private GameObject reviewObj;
		[TagComponent("Review","")]
		private Review review;

		public CollectionRow Row {get; private set; }

		public void Initialize(CollectionRow row)
		{
			Row = row;
			// Set before Start so that DialogBase leaves the random story running.
			autoRandomStoryControll = false;

		}

		protected override void Start()
		{
			base.Start();
			hintLocalize.UpdateText(Row._HintLocalizeID);
			lockTitleLocalize.UpdateText(Row._LockTitleLocalizeID);

			if(Row.GetIndex()==0)reviewObj.SetActive(true);
		}

		protected override void PlayOkSe()
		{
			se.Play();
		}

		public void OnReviewClick(){
			review.Show();
			// Closes through the normal OK path, so the OK sound, the close tween and the Result
			// update still happen.
			OnOk();
		}
	}
}
