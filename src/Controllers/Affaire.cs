/*
 * Drives the affairs screen, a menu that switches in place to one of three lists (new staff, staff
 * count, challenges) and back again. Start wires each list's click stream to the matching Player
 * method, so a tapped row goes straight into the shared player model. The menu handlers and OnBack
 * toggle the same set of objects in opposite directions, and each also swaps the rectangle ad for
 * a banner or back. OnDestroy undoes what Start changed on shared objects: the ad formats and the
 * footer button.
 */
using UnityEngine;
using ObdeNex.AttributeLoader;
using Controllers;
using Models;
using UnityEngine.UI;
using UniRx;
using Views;
using UnityUtility;
using System;

namespace Controllers
{
	public class Affaire : AffaireAndCollectionBase {

		[ChildComponentAttribute("NewStaffLabel", false)]
		Text newStaffLabel;

		[ChildComponentAttribute("NumberOfStaffLabel", false)]
		Text numberOfStaffLabel;

		[ChildComponentAttribute("InstructionLabel", false)]
		Text instractionLabel;

		[TagComponentAttribute("FooterAffaire")]
		Button affaire;

		[ChildComponentAttribute("headerLabel", false)]
		Text headerLabel;

		[ChildComponentAttribute("Back", true)]
		Button back;

		[ChildComponentAttribute("PrivacyPolicy", true)]
		Button privacyPolicy;

		[ChildComponentAttribute("Menu", false)]
		GameObject menu;

		[ChildComponentAttribute("NewStaff", true)]
		NewStaff newStaff;

		[ChildComponentAttribute("AddStaff", true)]
		AddStaff addStaff;

		[ChildComponentAttribute("Challenge", true)]
		Views.Challenge challenge;

		[TagComponent("RemoteAdCampaignAndroid")]
		RemoteAdVisibleChecker remoteAdCampaign;

		[ChildComponentAttribute("Campaign", true)]
		TwitterButton twitter;


		/// <summary>
		/// Read through GameData on every access rather than cached, so it reaches whatever player
		/// the shared instance currently holds.
		/// </summary>
		Player Player { get { return GameData.SharedInstance.player; } }

		/// <summary>
		/// 開始.
		/// </summary>
		protected override void Start() {
			base.Start ();
			//--- テキスト ---
			Localize localize = Localize.SharedInstance;
			headerLabel.text = localize.GetText( Google2u.Localize.rowIds.AffaireTitle );
			// The footer button that opens this screen is disabled while the screen exists;
			// OnDestroy re-enables it.
			affaire.interactable = false;

			// AddTo(this) ties each subscription to this component's lifetime, so the handlers
			// stop when the screen is destroyed.
			newStaff.ClickAsObservable()
				.Subscribe( (item) => {
					Player.AddNewStaff( item.Row );
				} )
				.AddTo( this );

			addStaff.ClickAsObservable()
				.Subscribe( (item) => {
					Player.AddStaffCount( item.Row );
				} )
				.AddTo( this );

			challenge.ClickAsObservable()
				.Subscribe( (item ) => {
					Player.AddChallenge( item.Row );
				} )
				.AddTo( this );
			
			// The menu view uses the rectangle ad; the list views switch to the banner, and OnBack
			// switches back to the rectangle.
			AdsController.Instance.HideBanner ();
			AdsController.Instance.ShowRectangle ();
		}

		void OnDestroy()
		{
			AdsController.Instance.HideRectangle ();
			AdsController.Instance.ShowBanner ();
			affaire.interactable = true;
		}

		public void OnAddNewStaff() {
			clickSe.Play();
			headerLabel.text = Localize.SharedInstance.GetText( Google2u.Localize.rowIds.NewStaffListTitle );
			// Hiding the menu and privacy button while showing Back is exactly the state that
			// OnBack reverses.
			menu.SetActive( false );
			privacyPolicy.gameObject.SetActive( false );
			back.gameObject.SetActive( true );
			newStaff.gameObject.SetActive( true );
			AdsController.Instance.HideRectangle ();
			AdsController.Instance.ShowBanner ();
			Debug.Log("OnAddNewStaff");
		}

		public void OnAddNumberOfStaff() {
			clickSe.Play();
			headerLabel.text = Localize.SharedInstance.GetText( Google2u.Localize.rowIds.AddStaffListTitle );
			menu.SetActive( false );
			privacyPolicy.gameObject.SetActive( false );
			back.gameObject.SetActive( true );
			addStaff.gameObject.SetActive( true );
			AdsController.Instance.HideRectangle ();
			AdsController.Instance.ShowBanner ();
			Debug.Log("OnAddNumberOfStaff");
		}

		public void OnAddChallenge() {
			clickSe.Play();
			headerLabel.text = Localize.SharedInstance.GetText( Google2u.Localize.rowIds.ChallengeListTitle );
			menu.SetActive( false );
			privacyPolicy.gameObject.SetActive( false );
			back.gameObject.SetActive( true );
			challenge.gameObject.SetActive( true );
			AdsController.Instance.HideRectangle ();
			AdsController.Instance.ShowBanner ();
			Debug.Log("OnAddChallenge");
		}

		public void OnBack() {
			returnSe.Play();
			headerLabel.text = Localize.SharedInstance.GetText( Google2u.Localize.rowIds.AffaireTitle );
			// All three lists are hidden whichever one was opened, so one back handler serves
			// every list.
			newStaff.gameObject.SetActive( false );
			addStaff.gameObject.SetActive( false );
			challenge.gameObject.SetActive( false );
			menu.SetActive( true );
			privacyPolicy.gameObject.SetActive( true );
			back.gameObject.SetActive( false );
			AdsController.Instance.ShowRectangle ();
			AdsController.Instance.HideBanner ();
			Debug.Log("OnBack");
		}

		/// <summary>
		/// プライバシーポリシー押した処理.
		/// </summary>
		public void OnClickPrivacyPolicyButton() {
			// Escaping percent-encodes characters in the address that a URI cannot hold as-is
			// before it is handed to the browser.
			Application.OpenURL( Uri.EscapeUriString( "https://www.studio.example/privacy/policy.php?id=人形遣いの審査 〜 僕たちの生きた理由 〜" ) );
		}
	}
}
