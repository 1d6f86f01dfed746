/*
 * Runs one challenge as a coroutine chain of dialogs and grants attempts through rewarded video.
 * Show starts OuterRun, which shows the black overlay and pauses the random story around Run. Run
 * spends one OrderOfTheBoss attempt per started challenge or, when none are left, offers a
 * purchase or a video; completed video rewards add an attempt. Each dialog helper instantiates a
 * prefab under this object, waits for its button and stores the result in a field that Run reads
 * next.
 */
using UnityEngine;
using System;
using System.Collections;
using Views;
using Models;
using ObdeNex.AttributeLoader;
using UnityUtility;
using UnityEngine.UI;
using UniRx;
using UnityEngine.Events;
using Google2u;

namespace Controllers
{
	public class ChallengeManager : AttributeLoaderBaseBehaviour {
		public Google2u.ChallengeRow Row {
			get;
			private set;
		}


		private const string PURCHASE_CHARGE_ID = "bokuiki.item.charge";

		[SerializeField]
		Miveno.GoogleAds.GoogleAdsInterstitialAd videoFailedInterstitialPrefab;
		/// <summary>
		/// Created lazily by BankruptAsObaservable; until then failures are not published.
		/// </summary>
		Subject<Unit> bankrupt;

		[ResourcesObject("Prefabs/ChallengeStart")]
		ChallengeStart startPrefab;

		[ResourcesObject("Prefabs/ChallengeConfirm")]
		ChallengeConfirm confirmPrefab;

		[ResourcesObject("Prefabs/ChallengeCancel")]
		ChallengeCancel cancelPrefab;

		[ResourcesObject("Prefabs/ChallengeManufacture")]
		ChallengeManufacture manufacturePrefab;

		[ResourcesObject("Prefabs/ChallengeSucceed")]
		ChallengeSucceed succeedPrefab;

		[ResourcesObject("Prefabs/ChallengeFailed")]
		ChallengeFailed failedPrefab;

		[ResourcesObject("Prefabs/ChallengeRecovery")]
		ChallengeRecovery recoveryPrefab;

		[TagComponent("ScreenFade")]
		ScreenFade screenFade;

		[ChildComponentAttribute("Black", true)]
		Image black;

		[TagComponent("RandomStory")]
		Views.RandomStory randomStory;

		[TagComponent("ChartboostVideo")]
		ChartboostVideo chartboostAd;

		/// <summary>
		/// Written by the dialog coroutines and read by Run right after each one finishes.
		/// </summary>
		DialogResult startResult;
		DialogResult confirmResult;
		DialogResult cancelResult;
		DialogResult recoveryResult;
		Models.Challenge challenge;
		Models.Player player;

		protected override void Awake () {
			base.Awake ();
			player = Models.GameData.SharedInstance.player;
		}

		void Start() {
			// Each completed rewarded video adds one attempt and caches the next video for the
			// following request.
			Observable.FromEventPattern<EventHandler<ChartboostVideoCompletedEventArgs>, ChartboostVideoCompletedEventArgs>( h => h.Invoke, h => chartboostAd.Completed += h, h => chartboostAd.Completed -= h )
				.Subscribe( _ => {
					player.OrderOfTheBoss += 1;
					chartboostAd.Cache();
				} )
				.AddTo( this );

			Maio.OnFinishedAd += (string zoneId, int playtime, bool skiped, string rewardParam) =>
			{
				Debug.LogWarning("@@ onFinished");
				player.OrderOfTheBoss += 1;
			};
			Maio.OnFailed += (string zoneId, Maio.FailReason reason) =>
			{
				Debug.LogWarning("@@@ onFailed");
			};

			// It's Called before initializeing AppLovin!!
			AppLovin.SetSdkKey( "YOUR_APPLOVIN_SDK_KEY" );
			// The listener is registered with this GameObject's name before the first rewarded ad
			// is loaded, so the SDK can address its events to this object.
			AppLovin.InitializeSdk();
			AppLovin.SetUnityAdListener(gameObject.name);
			AppLovin.LoadRewardedInterstitial();
		}


		/// <summary>
		/// 登場をする
		/// </summary>
		public void Show() {
			StartCoroutine( OuterRun() );
		}

		IEnumerator OuterRun() {
			black.gameObject.SetActive( true );
			randomStory.Pause();
			yield return StartCoroutine( Run() );
			black.gameObject.SetActive( false );
			randomStory.Resume();
		}

		// return false when failed.
		bool ShowMaio()
		{
			var maio = GameObject.Find("MaioUser").GetComponent<MaioUser>();
			if (!maio.CanShow())
			{
				return false;
			}
			maio.Show();
			return true;
		}

		void ShowUnityAds()
		{
		}

		/// <summary>
		/// Events arrive as strings matched by substring; only an approved reward grants an
		/// attempt, and a hidden ad triggers loading of the next one.
		/// </summary>
		void onAppLovinEventReceived( string ev ) {
			if( ev.Contains( "REWARDAPPROVEDINFO" ) ) {
				// A user has been approved for a reward by the SDK.  Here we give the user their reward:
				player.OrderOfTheBoss += 1;
			} else if( ev.Contains( "LOADEDREWARDED" ) ) {
				// An ad was successfully loaded and can now be shown.
			} else if( ev.Contains( "LOADREWARDEDFAILED" ) ) {
				// An ad failed to load.
			} else if( ev.Contains( "HIDDENREWARDED" ) ) {
				AppLovin.LoadRewardedInterstitial();
			}
		}

		private IEnumerator Run() {
			// おたからのチャレンジ
			if( player.OrderOfTheBoss == 0 ) {
				// おかねがありません。
				yield return StartCoroutine( RecoveryDialog() );
				// 購入選択
				if( recoveryResult == DialogResult.Purchase ) {
					SA_Singleton<AndroidInAppPurchaseManager>.instance.purchase( PURCHASE_CHARGE_ID );
				} else if( recoveryResult == DialogResult.Video ) {
					// 動画広告選択
					if( AppLovin.IsIncentInterstitialReady() ) {
						// Tries the ready rewarded interstitial first, then the other provider
						// through ShowMaio, then ShowUnityAds.
						AppLovin.ShowRewardedInterstitial();
					} else if( ShowMaio() ) {
					} else {
						ShowUnityAds();
					}
				}
				// The recovery path ends Run without starting a challenge even after a purchase or
				// video; any granted attempt arrives later through the reward handlers.
				yield break;
			}
			// 目利き開始
			yield return StartCoroutine( StartDialog() );
			// キャンセル
			if( startResult == DialogResult.Cancel ) {
				yield break;
			}
			// おたからのチャレンジ準備
			challenge = player.GetRandomChallenge();
			Row = challenge.Row;
			// The attempt is spent before the confirm loop, so backing out through the cancel
			// dialog still uses it.
			player.OrderOfTheBoss -= 1;

			// Alternates confirm and cancel-confirm: declining the cancel returns to the confirm
			// dialog, and the loop ends only after a result or a confirmed cancel.
			for(;;) {
				// 本当に制作していい確認画面を表示する
				yield return StartCoroutine( ConfirmDialog() );
				// 制作することを選択
				if( confirmResult == DialogResult.Ok ) {
					// 制作時のエフェクトを横から表示してボスの表情を渡した物話にする
					yield return StartCoroutine( ManufactureDialog() );
					// フェードアウト
					yield return StartCoroutine( FadeOut( 2f ) );


					// When tutorial is false the challenge always succeeds and pays the fixed
					// amounts from the first Constants row.
					if( !player.tutorial ) {
						// 成功したよ
						yield return StartCoroutine( SucceedDialog() );
						player.EarnExperience( Constants.Instance.Rows[0]._TutorialEarnExperience );
						player.SalesAmount += Constants.Instance.Rows[0]._TutorialEarnSalesAmount;
						
					} else if( UnityEngine.Random.Range( 0f, 100f ) <= challenge.Percentage ) {
						// 成功したよ
						yield return StartCoroutine( SucceedDialog() );
						// Success needs a roll in [0, 100] at or below Percentage; with Percentage
						// 30 a roll of 25.4 succeeds and 30.1 fails. Sales double when
						// DoubleEarnExperience is set, e.g. 500 becomes 1000.
						player.EarnExperience( Row._SucceedExperience );
						player.SalesAmount += Row._SucceedSales * ( !player.DoubleEarnExperience ? 1 : 2 );
					} else {
						// 失敗したよ
						yield return StartCoroutine( FailedDialog() );
						// アイテム次の段階へ
						challenge.MoveToNext();

						// Failure advances the item with MoveToNext, then notifies bankrupt
						// subscribers.
						OnBankrupt();
						// もったいない！を止める
						randomStory.Stop();
					}
					// 抜ける
					break;
				}
				// キャンセル選択
				yield return StartCoroutine( CancelDialog() );
				// キャンセルをして抜けるのを選択
				if( cancelResult == DialogResult.Ok ) {
					// 抜ける
					break;
				}
			}
		}

		/// <summary>
		/// Dialogs are parented to this manager, the same object that holds the black overlay.
		/// </summary>
		private T CreateDialog<T>(T prefab) where T : MonoBehaviour {
			var dialog = UnityUtility.InstantiateUtilities.Instantiate (prefab);
			dialog.transform.SetParent (transform);
			dialog.transform.Reset ();
			return dialog;
		}

		// おかねがないよ
		private IEnumerator RecoveryDialog() {
			var dialog = CreateDialog (recoveryPrefab);
			yield return dialog.WaitForButtonClick();
			recoveryResult = dialog.Result;
		}

		// 目利き？
		private IEnumerator StartDialog() {
			var dialog = CreateDialog (startPrefab);
			yield return dialog.WaitForButtonClick();
			startResult = dialog.Result;
		}

		// 現在のおたからを表示
		// 本当に挑戦する確認
		private IEnumerator ConfirmDialog() {
			var dialog = CreateDialog(confirmPrefab);
			dialog.Initialize( challenge );
			yield return dialog.WaitForButtonClick();
			confirmResult = dialog.Result;
		}

		// 制作
		private IEnumerator ManufactureDialog() {
			var dialog = CreateDialog (manufacturePrefab);
			dialog.Initialize( challenge );
			yield return dialog.WaitForButtonClick();
		}

		// キャンセル確認
		private IEnumerator CancelDialog() {
			var dialog = CreateDialog (cancelPrefab);
			yield return dialog.WaitForButtonClick();
			cancelResult = dialog.Result;
		}

		// 成功！
		private IEnumerator SucceedDialog() {
			var dialog = CreateDialog( succeedPrefab );
			dialog.Initialize( Row );
			// The button stays disabled until the fade-in ends, so the result cannot be dismissed
			// mid-fade.
			dialog.SetButtonInteractable( false );
			yield return StartCoroutine( FadeIn( 0.25f, 0.1f ) );
			dialog.SetButtonInteractable( true );
			yield return dialog.WaitForButtonClick();
		}

		// 失敗...
		private IEnumerator FailedDialog() {
			var dialog = CreateDialog( failedPrefab );
			dialog.Initialize( challenge );
			dialog.SetButtonInteractable( false );
			yield return StartCoroutine( FadeIn( 0.25f, 0.1f ) );
			dialog.SetButtonInteractable( true );
			yield return dialog.WaitForButtonClick();
		}

		/// <summary>
		/// Polls once per frame until the fade callback sets the flag, turning the callback into a
		/// coroutine wait.
		/// </summary>
		IEnumerator FadeOut( float time = 2f ) {
			var fadeFinished = false;
			screenFade.FadeOut( Color.white, time, () => fadeFinished = true );
			while( !fadeFinished ) {
				yield return null;
			}
		}

		IEnumerator FadeIn( float wait = 1f, float time = 1f ) {
			// Waits wait seconds, then fades in over time seconds; the result dialogs use 0.25
			// then 0.1.
			yield return new WaitForSeconds( wait );
			var fadeFinished = false;
			screenFade.FadeIn( Color.white, time, () => fadeFinished = true );
			while( !fadeFinished ) {
				yield return null;
			}
		}

		/// <summary>
		/// もったいない
		/// </summary>
		void OnBankrupt() {
			// Without a subscriber the subject does not exist, so a failure is dropped rather than
			// buffered.
			if( bankrupt != null ) {
				bankrupt.OnNext(Unit.Default);
			}
		}
		public IObservable<Unit> BankruptAsObaservable() {
			return bankrupt ?? (bankrupt = new Subject<Unit>());
		}
	}
}
