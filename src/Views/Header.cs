/*
 * Drives the stage header. Start wires player events to the repeat-count label, the stage name,
 * the experience label and the sales meter. It also spawns a floating popup for every reported
 * sales difference. Each subscription is tied to this object's lifetime with AddTo. The meter is
 * set instantly once at start; later changes are animated by MoveMeter, which keeps at most one
 * tween running.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;
using Models;
using DG.Tweening;
using Common;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
    /// <summary>
    /// ステージ概要を表示するヘッダー
    /// </summary>
	public class Header : MonoBehaviour {

        //=====================================================
        /// <summary>
        /// 周回数のLocalText
        /// </summary>
		[ChildComponent("RepeatCount")]
		TextLocalize repeatCount;
        
        //=====================================================
        /// <summary>
        /// ステージ名
        /// </summary>
		[ChildComponent("StageName")]
		Text stageName;

        //=====================================================
        /// <summary>
        /// Bp数のLocalText
        /// </summary>
        [ChildComponent("BpLabel")]
        TextLocalize bpLocalize;
       
        //=====================================================
        /// <summary>
        /// 売り上げメーター
        /// </summary>
        [ChildComponent("SalesMeterCurrent")]
        Image salesMeter;

        //=====================================================
        // 売り上げAmountsの加算演出が実行される位置
        [ChildComponent("MoveSalesAmountsPost")]
        Transform moveSalesAmountPost;

        /// <summary>
        /// Holds the running meter animation, or null when none is running. MoveMeter replaces it,
        /// and the tween's own completion handler clears it.
        /// </summary>
        GoTween moveMeterTween;
        Player Player { get { return GameData.SharedInstance.player; } }

        //=====================================================
        // Prefab
        [ResourcesObject("Prefabs/HeaderGetSalesAmounts")]
        HeaderGetSalesAmounts salesAmountsPrefab;

        void Awake()
        {
            // The fields are loaded in Awake so the child components and the prefab are ready when
            // Start subscribes.
            AttributeLoader.Load(this, true);
        }

		void Start () 
		{
            //=====================================================
            // 周回数を初期化
            repeatCount.Modify = text => string.Format(text, Player.Repeat.Value + 1);
            repeatCount.UpdateText();
            //=====================================================
            Player.Repeat.Subscribe(_ => repeatCount.UpdateText()).AddTo(this);
            Player.UpdateStageAsObservable().Subscribe(_ => {
                UpdateStageName();
            }).AddTo(this);
            // Set once now so the name is visible before any stage event arrives.
            UpdateStageName();
      
            //=====================================================
            // Bpのラベルを初期化
            bpLocalize.Modify = text => string.Format(text, Player.Experience);
            Player.UpdateExperienceAsObservable().Subscribe(_ => 
            { 
                bpLocalize.UpdateText(); 
            }).AddTo(this);
            bpLocalize.UpdateText();

            //=====================================================
            // Gamedataの変更を検知して売り上げメーターを更新
            Player.UpdateSalesAmountAsObservable().Subscribe(_ =>
            {
                MoveMeter();
            }).AddTo(this); 
            // The first fill is applied without animation. Only later sales updates go through the
            // tween in MoveMeter.
            UpdateMeter();
            //=====================================================
            // 売り上げ加算の演出を生成する
            Player.DiffSalesAmountAsObservable()
                  .Subscribe(diff => {
                        // Each difference gets its own popup at the marker's local origin. The
                        // popup removes itself after its animation.
                        var getSalesAmounts = Instantiate(salesAmountsPrefab);
                        getSalesAmounts.transform.SetParent(moveSalesAmountPost, false);
                        getSalesAmounts.Initialize(diff);
                                                
                  }).AddTo(this);
		}

		void MoveMeter()
		{
			var original = salesMeter.rectTransform.sizeDelta;
			// The full meter width is 590 units, scaled by the player's sales percentage. A value
			// of 0.5 gives a target width of 295; the height is kept.
			var to = new Vector2(590.0f * Player.PercentageSalesAmount, original.y);

			// Any running tween is destroyed first, so two animations never compete over
			// sizeDelta.
			if (moveMeterTween != null) moveMeterTween.destroy();

			moveMeterTween = Go.to(salesMeter.rectTransform, 1.0f, new GoTweenConfig().vector2Prop("sizeDelta", to));
			moveMeterTween.setOnCompleteHandler(t =>
			{
				moveMeterTween.destroy();
				moveMeterTween = null;
			});
		}

		void UpdateMeter()
		{
			var original = salesMeter.rectTransform.sizeDelta;
			// Uses the same width formula as MoveMeter, but applies it immediately.
			salesMeter.rectTransform.sizeDelta = new Vector2(590.0f * Player.PercentageSalesAmount, original.y);
		}

		void UpdateStageName()
		{
            // Looks up the text through Localize each time, using the current stage's name id.
            stageName.text = Localize.SharedInstance.GetText(Player.CurrentStageData._NameLocalizeID);
		}
	}
}
