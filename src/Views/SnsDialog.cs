/*
 * Share dialog for a stage screenshot. Start picks a random localized message, passes it to
 * SetScreenShot and shows the returned texture as a sprite in ShareImage. When a ScreenShotFrame
 * is tagged, the frame is shown while the ad banner and the footer's BottomButtons are hidden, and
 * OnOk reverses all three.
 */
using System;
using Google2u;
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class SnsDialog:SnsScreenShotDialog
	{        
		[TagComponent("Se","Return")]
		private PlaySe se;
		[ChildComponent("ShareImage",false)]
		private Image image;
		[TagComponent("ScreenShotFrame", "")]
		private ScreenShotFrame frame;
		[TagComponent("Ads","")]
		private GameObject ads;
		[TagComponent("FooterCanvas","")]
		private GameObject footer;

		private Models.Player Player
		{
			get
			{
				return UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
			}
		}

		/// <summary>
		/// This is looked up in HideBanner, and ShowBanner relies on it. Both run only on the frame
		/// != null path.
		/// </summary>
		private GameObject banner;

		protected override void Start()
		{
			base.Start();

			if (frame != null)
			{
				frame.Show();
				HideBanner();
				HideFooter();
			}
				
			var message = UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(GetRandomId());
			SetScreenShot(message,(texture)=>
				{
					// The sprite spans the whole texture with a bottom-left pivot, and
					// SetNativeSize sizes the image to its pixel dimensions.
					image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), Vector2.zero);
					image.SetNativeSize();
				});
		}

		private Google2u.Localize.rowIds GetRandomId(){
			var ids = new Google2u.Localize.rowIds[]{
				Google2u.Localize.rowIds.SnsStageRandom01Android,
				Google2u.Localize.rowIds.SnsStageRandom02Android,
				Google2u.Localize.rowIds.SnsStageRandom03Android,
				Google2u.Localize.rowIds.SnsStageRandom04Android,
				Google2u.Localize.rowIds.SnsStageRandom05Android,
				Google2u.Localize.rowIds.SnsStageRandom06Android,
			};
			// The int overload excludes its maximum, so the index runs from 0 to 5 and each of the
			// six messages is equally likely.
			return ids[UnityEngine.Random.Range(0,ids.Length)];
		}

		public override void OnOk()
		{
			base.OnOk();
			if (frame != null)
			{
				// These run immediately, while the close tween started by base.OnOk is still
				// playing.
				frame.Hide();
				ShowBanner();
				ShowFooter();
			}
		}

		protected override void PlayOkSe()
		{
			se.Play();
		}

		private void ShowBanner()
		{
			banner.SetActive(true);
		}

		private void HideBanner()
		{
			banner = ads.transform.FindChild("Banner").gameObject;
			banner.SetActive(false);
		}

		private void ShowFooter(){
			footer.transform.FindChild("BottomButtons").gameObject.SetActive(true);
		}

		private void HideFooter(){
			footer.transform.FindChild("BottomButtons").gameObject.SetActive(false);            
		}
	}
}
