/*
 * Stage view that binds its fields by attribute, points every child canvas at the main camera and
 * mirrors the player's can-fever flag with the head light and a shine sound. It relays boss button
 * clicks through a lazily created subject. It also spawns and removes the fever clock animation,
 * whose playback rate depends on the configured fever time.
 */
namespace Views
{
	using System;
	using UnityEngine.Assertions;
	using ObdeNex.AttributeLoader;
	using Controllers;
	using Models;
	using UnityEngine;
	using UnityEngine.UI;
	using UnityUtility;
	using UniRx;

	/// <summary>
	/// ステージの状態
	/// </summary>
	public class Stage : MonoBehaviour
	{
		#region Field

		/// <summary>
		/// アニメーション付きの時計のプレハブ
		/// </summary>
		[ResourcesObject("Prefabs/FeverClock")]
		Animator feverClockPrefab;

		/// <summary>
		/// 時計のアニメーションを表示する場所
		/// </summary>
		[ChildComponent("FeverClockPost")]
		Transform feverClockPost;

		/// <summary>
		/// Canvas
		/// </summary>
		[ChildComponents]
		Canvas[] canvases;

		/// <summary>
		/// 頭上のライト演出オブジェクト
		/// </summary>
		[ChildComponent("HeadLight", true)]
		GameObject headLight;

		/// <summary>
		/// 仕事生成器オブジェクト
		/// </summary>
		[ChildComponent("StaffGenerator")]
		StaffGenerator staffGenerator;

		/// <summary>
		/// 社長のキラキラするSE
		/// </summary>
		[TagComponent("Se", "BossShine")]
		PlaySe bossShineSe;

		/// <summary>
		/// 社長
		/// </summary>
		[ChildComponent]
		StageBoss boss;

		/// <summary>
		/// 社長がクリックされたとき
		/// </summary>
		private Subject<UniRx.Unit> bossClick;

		/// <summary>
		/// プレイヤーデータ
		/// </summary>
		private Player player;

		/// <summary>
		/// 時計
		/// </summary>
		private Animator feverClock;

		#endregion

		#region Properties

		public StaffGenerator StaffGenerator
		{
			get
			{
				return this.staffGenerator;
			}
		}

		#endregion

		#region MonoBehaviour

		/// <summary>
		/// Raises the awake event.
		/// </summary>
		private void Awake()
		{
			// Must run first, because every attribute-bound field used below is null until the
			// loader fills it.
			AttributeLoader.Load(this);

			foreach (var canvas in this.canvases)
			{
				canvas.worldCamera = Camera.main;
			}

			this.player = SingletonMonoBehaviour<GameData>.SharedInstance.player;

			this.player.UpdateCanFeverAsObservable()
				.Subscribe(isCanFever =>
					{
						// The pushed value is ignored; the handler rereads player.CanFever, so
						// both calls apply the same state.
						this.HandleUpdateCanFever();
					})
				.AddTo(this);

			// Applies the current flag at once instead of waiting for the next update, so the
			// light starts out correct.
			this.HandleUpdateCanFever();

			this.boss.GetComponent<Button>().OnClickAsObservable()
				.Subscribe(_ =>
					{
						this.OnBossClick();
					})
				.AddTo(this);
		}

		/// <summary>
		/// フィーバーに入れるかの判定が更新された
		/// </summary>
		private void HandleUpdateCanFever()
		{
			this.headLight.gameObject.SetActive(this.player.CanFever);

			if (this.player.CanFever)
			{
				this.bossShineSe.Play();
			}
		}

		#endregion

		/// <summary>
		/// 時計を表示する
		/// </summary>
		public void ShowClock()
		{
			this.feverClock = Instantiate(this.feverClockPrefab);
			this.feverClock.transform.SetParent(this.feverClockPost);
			this.feverClock.transform.Reset();

			// Speed is 10 divided by the fever time, so the rate scales inversely: a fever time of
			// 10 gives 1.0 and 20 gives 0.5.
			this.feverClock.speed = 10f / Google2u.Constants.Instance.Rows[0]._FeverTime;
		}

		/// <summary>
		/// 時計を非表示する
		/// </summary>
		public void HideClock()
		{
			// Destroys only when a clock was spawned; without a prior ShowClock this does nothing.
			if (this.feverClock != null)
			{
				Destroy(this.feverClock.gameObject);
			}
		}

		/// <summary>
		/// クリックイベントオブザーバ取得
		/// </summary>
		/// <returns>The observable.</returns>
		public IObservable<UniRx.Unit> BossClickAsObservable()
		{
			// The subject is created on first request. Clicks before any caller has asked for the
			// observable are not buffered and are lost.
			return this.bossClick ?? (this.bossClick = new Subject<UniRx.Unit>());
		}

		/// <summary>
		/// ボスがクリックされたとき
		/// </summary>
		private void OnBossClick()
		{
			Debug.Log("Stage OnBossClick");

			if (this.bossClick != null)
			{
				this.bossClick.OnNext(UniRx.Unit.Default);
			}
		}
	}
}
