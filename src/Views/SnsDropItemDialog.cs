/*
 * Share dialog for an SNS item row. Initialize must set the row before Start, which loads the
 * row's localized message and post image and hands both to the Facebook and Twitter buttons. A
 * successful post from either button emits on the post subject and then closes the dialog through
 * OnOk.
 */
using System;
using Google2u;
using UnityEngine;
using UnityEngine.UI;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class SnsDropItemDialog:DialogOneButtonBase
	{
		private const string RESOURCES_PATH = "TexturePrefabs/Sns";
		[TagComponent("Se","Return")]
		private PlaySe se;
		[ChildComponent(false)]
		private FacebookButton facebook;
		[ChildComponent(false)]
		private TwitterButton twitter;
		[CurrentComponent]
		private ScreenShot screenShot;
		[ChildComponent("ShareImage",false)]
		private Image image;

		Subject<Unit> post;
		SnsItemsRow Row;

		public void Initialize(SnsItemsRow row)
		{
			Row = row;
		}
			
		protected override void Start ()
		{
			base.Start ();

			var message = UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(Row._AndroidLocalizeId);

			facebook.message = message;
			twitter.message = message;

			image.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, Row._PostImageName);
			image.SetNativeSize();

			// The buttons share the sprite's own texture, not a screenshot.
			facebook.texture = image.sprite.texture;
			twitter.texture = image.sprite.texture;

			facebook.OnPostSucceded += HandleOnPostSucceded;
			twitter.OnPostSucceded += HandleOnPostSucceded;
		}

		protected override void PlayOkSe()
		{
			se.Play();
		}

		private void HandleOnPostSucceded()
		{            
			OnPost();
			// Post subscribers are notified before the close starts, while Result becomes Ok only
			// after the close tween finishes.
			OnOk();
		}

		private void OnPost()
		{
			if (post != null)
			{
				post.OnNext(Unit.Default);
			}
		}

		public IObservable<Unit> PostAsObservable()
		{
			return post ?? (post = new Subject<Unit>());
		}
	}
}
