/*
 * Detail dialog for an added collection row. Initialize stores the row, and Start fills the title,
 * description and image from it. When the open animation finishes, the Opened callback builds a
 * share text from a localized format and the row's lock title, then passes it to SetScreenShot.
 */
using UnityEngine;
using Google2u;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class CollectionDetailDialog : SnsScreenShotDialog, ICollectionDialog
	{
		private const string RESOURCES_PATH = "TexturePrefabs";
		[TagComponent("Se","Return")]
		private PlaySe se;
		[ChildComponent("titleLabel",false)]
		private TextLocalize titleLabel;
		[ChildComponent("descriptionLabel", false)]
		private TextLocalize descriptionLabel;
		[ChildComponent("DetailImage", false)]
		private Image detailImage;


		public CollectionRow Row{get;private set;}

		public void Initialize(CollectionRow row)
		{
			Row = row;
			// This must run before Start, because DialogBase.Start reads the flag to decide
			// whether to pause the random story.
			autoRandomStoryControll = false;
		}

		protected override void Start()
		{
			base.Start();

			titleLabel.UpdateText(Row._TitleLocalizeID);
			descriptionLabel.UpdateText(Row._DescriptionLocalizeID);
			detailImage.sprite =  ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, Row._DetailImage);

			// The field is assigned after base.Start has begun the open tween. That tween's
			// completion handler reads the field only when it fires, so this callback is the one
			// that runs.
			Opened = ()=>{
				var format = UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Google2u.Localize.rowIds.SnsCollectionAndroid);
				var title = UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Row._LockTitleLocalizeID);

				var text = string.Format(format,title);
				SetScreenShot(text);
			};
		}

		protected override void PlayOkSe()
		{
			se.Play();
		}
	}
}
