/*
 * Drives a stage scene: it loads the stage prefab for the player's current stage, fades in, and
 * reacts to game events by choosing what happens next. Each event that ends a stage stores the
 * matching player action in ChangeModelData and fades out to FadeOutFinished. These events are the
 * sales target being reached, or a bankruptcy from the challenge manager or a staff member. At
 * stages 6 and 8, a full sales amount opens an ending choice dialog instead, which either loads an
 * ending scene or continues. The bankruptcy and pre-fade-in subjects are created lazily and emit
 * only once someone has asked for them.
 */
using System;
using UnityEngine;
using UniRx;
using UnityUtility;
using ObdeNex.AttributeLoader;
using Views;
using Models;
using Google2u;

namespace Controllers
{
	public partial class StageManager : AttributeLoaderBaseBehaviour
	{
		[TagComponent("Se", "BlackMeterFull")]
		PlaySe fullSe;
		
		[TagComponent("ScreenFade", "")]
		ScreenFade fade;
		
		[TagComponent("GameData", "")]
		GameData gameData;
		
		[TagComponent("ChallengeManager", "")]
		ChallengeManager challengeManager;

		[TagComponent("IconManager", "")]
		Ad.IconManager iconManager;
		
		[TagComponent("MainStory", "")]
		MainStory mainStory;
		
		[TagComponent("RandomStory", "")]
		Views.RandomStory randomStory;
		
		[TagComponent("DialogCanvas", "")]
		Transform dialogCanvas;
		
		[TagComponent("StageBgm", "")]
		StageBgm stageBgm;
		
		#region
		[ResourcesObject("Prefabs/EndingSelect")]
		EndingSelect endingSelectPrefab;
		
		[ResourcesObject("Prefabs/EndingSelect2")]
		EndingSelect2 endingSelect2Prefab;
		#endregion

		Views.Stage currentStage;

		/// <summary>
		/// Holds either NextStage or Bankrupt, set just before FadeOutFinished is reached.
		/// </summary>
		Action ChangeModelData;

		Subject<Models.Staff> bankrupt;
		public IObservable<Models.Staff> BankruptAsObservable()
		{
			return bankrupt ?? (bankrupt = new Subject<Models.Staff>());
		}
		
		Subject<Unit> beforeFadeIn;
		public IObservable<Unit> BeforeFadeInAsObservable()
		{
			return beforeFadeIn ?? (beforeFadeIn = new Subject<Unit>());
		}
		
		// Use this for initialization
		void Start()
		{
			// Fever state drives the stage clock: it is shown while fever is on and hidden when
			// fever ends.
			gameData.player.UpdateFeverAsObservable().
				Subscribe(isFever =>
				{
					if (isFever)
					{
						currentStage.ShowClock();
					}
					else
					{
						currentStage.HideClock();
					}
				}).AddTo(this);
			
			gameData.player.FullSalesAmountAsObservable().
				Subscribe(_ => {
						fullSe.Play();
						Debug.Log("FullSalesAmountAsObservable " + gameData.player.SalesAmount + " " + gameData.player.CurrentStageData._ClearSalesAmount);
						// At stage 6 or 8 the ending choice takes over; otherwise the stage
						// advances after a one-second fade to black.
						if (!EndingSelect()) {

							ChangeModelData = gameData.player.NextStage;
							fade.FadeOut(Color.black, 1f, FadeOutFinished);
						}
				}).AddTo(this);

			challengeManager.BankruptAsObaservable().
				Subscribe(_ => {
						ChangeModelData = gameData.player.Bankrupt;
						fade.FadeOut(Color.black, 1f, FadeOutFinished);
					}).AddTo(this);

			// When a main story ends, the random story and icons come back, the stage fades in,
			// and stage fever is switched on.
			mainStory.FinishedAsObservable().
				Subscribe(_ => {

					randomStory.Resume();
					iconManager.Show();
					FadeIn();
					gameData.player.StageFever = true;

				}).AddTo(this);

			// When an ending choice is open, no stage is loaded and no fade-in runs here.
			if (EndingSelect())
			{
				return;
			}

			LoadStage();

			FadeIn(() =>
			{
				// The login bonus stamp plays after the fade-in; clearing the flag stops it from
				// playing again on later loads.
				if (gameData.player.IsGetLoginBonus)
				{
					var loginBonus = GameObject.FindGameObjectWithTag("LoginBonusCanvas").GetComponent<LoginBonus>();
					loginBonus.gameObject.SetActive(true);

					loginBonus.PlayStamp();

					gameData.player.IsGetLoginBonus = false;
				}
			}
					   );
		}

		void EndingSelectFirst()
		{
			// Fever is switched off while the choice dialog is open.
			gameData.player.Fever = false;

			var ending = Instantiate(endingSelectPrefab);
			ending.transform.SetParent(dialogCanvas, false);

			ending.transform.Reset();

			// White and Black each load their own ending scene; Next moves on to the next stage at
			// once, without a fade-out, and removes the dialog. All subscriptions end with the
			// dialog.
			ending.WhiteAsObservable().
				Subscribe(_ => 
					{
						UnityEngine.SceneManagement.SceneManager.LoadScene("Ending2");
					}
					).AddTo(ending);

			ending.BlackAsObservable().
				Subscribe(_ => 
					{
						UnityEngine.SceneManagement.SceneManager.LoadScene("Ending1");
					}
					).AddTo(ending);

			ending.NextAsObservable().
				Subscribe(_ => 
					{
						ChangeModelData = gameData.player.NextStage;
						FadeOutFinished();
						Destroy(ending.gameObject);
					}
					).AddTo(ending);
		}

		void EndingSelectSecond()
		{
			// This second choice has no way to continue: both buttons load an ending scene.
			gameData.player.Fever = false;

			var ending = Instantiate(endingSelect2Prefab);
			ending.transform.SetParent(dialogCanvas, false);
			
			ending.transform.Reset();
			
			ending.PresidentAsObservable().
				Subscribe(_ => 
					{
						UnityEngine.SceneManagement.SceneManager.LoadScene("GoldEnd");
					}
					).AddTo(ending);
			
			ending.EmployeeAsObservable().
				Subscribe(_ => 
					{
						UnityEngine.SceneManagement.SceneManager.LoadScene("PlatinaEnd");
					}
					).AddTo(ending);
		}

		bool EndingSelect()
		{
			Debug.Log("EndingSelect " + gameData.player.Stage + " " + gameData.player.IsFullSalesAmount);
			// Returns true only when a dialog was opened. For example, a full amount at stage 6
			// opens the first choice, while at stage 7 it returns false and the caller moves to
			// the next stage.
			if (gameData.player.IsFullSalesAmount)
			{
				if (gameData.player.Stage == 6)
				{
					EndingSelectFirst();
					return true;
				}
				else if (gameData.player.Stage == 8)
				{
					EndingSelectSecond();
					return true;
				}
			}

			return false;
		}

		void LoadStage()
		{
			// Stage 3 gives "Prefabs/Stage03", while the app view tracked below is unpadded,
			// "Stage3".
			var prefabName = "Prefabs/Stage" + gameData.player.Stage.ToString("00");
			var prefab = Resources.Load<Views.Stage>(prefabName);
			
			currentStage = Instantiate(prefab);

			var staffGenerator = currentStage.StaffGenerator;
			// A staff bankruptcy ends the stage the same way as the challenge one and also passes
			// the staff on to BankruptAsObservable subscribers.
			staffGenerator.BankruptAsObservable().
				Subscribe(staff => {
						ChangeModelData = gameData.player.Bankrupt;
						fade.FadeOut(Color.black, 1f, FadeOutFinished);
						OnBankrupt(staff);
					}
				).AddTo(this);

			currentStage.BossClickAsObservable().
				Subscribe(_ => {
						// A boss click starts fever only when the player's CanFever allows it.
						if (gameData.player.CanFever)
						{
							Debug.Log("Fever Start!");
							gameData.player.Fever = true;
						}

					}
				).AddTo(this);

			GoogleAnalytics.SharedInstance.Analytics.TrackAppview("Stage" + gameData.player.Stage.ToString());
		}

		Type GetStoryType()
		{
			// Story tables are numbered one below the stage: stage 2 gives MainStoryStage01 and
			// stage 8 gives MainStoryStage07; any other stage gives null.
			switch (gameData.player.Stage)
			{
			case 2: return typeof(MainStoryStage01);
			case 3: return typeof(MainStoryStage02);
			case 4: return typeof(MainStoryStage03);
			case 5: return typeof(MainStoryStage04);
			case 6: return typeof(MainStoryStage05);
			case 7: return typeof(MainStoryStage06);
			case 8: return typeof(MainStoryStage07);
			}

			return null;
		}

		void FadeIn()
		{
			// Both overloads raise BeforeFadeIn first, then fade in from black over one second.
			OnBeforeFadeIn();
			fade.FadeIn(Color.black, 1f, () => { });
		}
		
		void FadeIn(Action action)
		{
			OnBeforeFadeIn();
			fade.FadeIn(Color.black, 1f, action);
		}

		void DropItem()
		{
			// The share item of the current stage and clear count, if the table has one. A tap picks
			// it up and opens its share dialog.
			var row = SnsItems.Instance.Rows.Find(one => one._Stage == gameData.player.Stage && one._ClearLoop == gameData.player.ClearCount.Value);
			// No row for this stage and clear count means no item is dropped.
			if (row == null)
			{
				return;
			}

			var item = Instantiate(Resources.Load<SnsDropItem>("Prefabs/SnsDropItem"));
			item.transform.SetParent(currentStage.transform);
			item.transform.Reset();
			item.Initialize(row);
			item.ClickAsObservable().
				Subscribe(_ => {
						var dialog = Instantiate(Resources.Load<SnsDropItemDialog>("Prefabs/SnsDropItemDialog"));
						dialog.Initialize(row);
						dialog.transform.SetParent(dialogCanvas);
						dialog.transform.Reset();
						// Removing the item on its first tap means each drop can be picked up only
						// once.
						Destroy(item.gameObject);
					}).AddTo(item);
		}
		
		void OnBankrupt(Models.Staff staff)
		{
			// Emits only if a subscriber has already created the subject; OnBeforeFadeIn works the
			// same way.
			if (bankrupt != null)
			{
				bankrupt.OnNext(staff);
			}
		}
		
		void OnBeforeFadeIn()
		{
			if (beforeFadeIn != null)
			{
				beforeFadeIn.OnNext(Unit.Default);
			}
		}
	}

}
