/*
 * Animates the boss image with coroutines started by name. A stage update restarts the normal
 * blink loop. A fever update switches between the fever loop and the normal loop and toggles the
 * filter overlay. The cached can-fever flag decides which sprite set the normal loop blinks with.
 * Each handler hides the balloon and stops all coroutines before starting a new loop, so only one
 * animation loop runs at a time.
 */
namespace Views
{
	using ObdeNex.AttributeLoader;
	using Controllers;
	using Models;
	using UnityEngine;
	using UniRx;
	using UnityEngine.UI;
	using System.Collections;
	using UnityUtility;

	[RequireComponent(typeof(UnityEngine.UI.Image))]
	public class StageBoss : AttributeLoaderBaseBehaviour
	{
		#region Field

		/// <summary>
		/// Canvas
		/// </summary>
		[CurrentComponent]
		private Canvas canvas;

		/// <summary>
		/// 社長をクリックしたときのSE
		/// </summary>
		[TagComponent("Se", "BossPunch")]
		private PlaySe se;

		/// <summary>
		/// ストーリー制御
		/// </summary>
		[TagComponent("MainStory")]
		MainStory mainStory;

		/// <summary>
		/// 画面に表示するImageUI
		/// </summary>
		[CurrentComponent]
		private Image image;

		/// <summary>
		/// セリフの吹き出し
		/// </summary>
		[ChildComponent]
		StageBossBalloon balloon;

		/// <summary>
		/// 右と左向きの画像
		/// </summary>
		[SerializeField]
		Sprite[] sprites;

		/// <summary>
		/// フィーバー用
		/// </summary>
		[SerializeField]
		Sprite[] feverSprites;

		/// <summary>
		/// フィルターオブジェクト
		/// </summary>
		[SerializeField]
		GameObject filter;

		/// <summary>
		/// フィーバーに入れるかどうかのフラグ
		/// </summary>
		private bool canFever;

		#endregion

		#region Properties

		/// <summary>
		/// プレイヤーデータ
		/// </summary>
		/// <value>The player.</value>
		private Player Player
		{
			get
			{
				return SingletonMonoBehaviour<GameData>.SharedInstance.player;
			}
		}

		#endregion

		#region MonoBehaviour

		/// <summary>
		/// Start this instance.
		/// </summary>
		void Start()
		{
			// Overriding sorting puts this canvas on the named layer regardless of its parent
			// canvas's ordering.
			this.canvas.overrideSorting = true;
			this.canvas.sortingLayerName = "Bg";

			this.Player.UpdateStageAsObservable ()
				.Subscribe (_ => {
					// Hidden before stopping, because the fever loop shows the balloon and
					// stopping it would otherwise leave the balloon visible.
					this.balloon.Hide ();
					this.StopAllCoroutines ();
					// Coroutines are started by string, so renaming Normal or Fever breaks this
					// call with no compile error.
					this.StartCoroutine ("Normal");
				})
				.AddTo (this);
			this.Player.UpdateFeverAsObservable ()
				.Subscribe (isFever => {
					this.balloon.Hide ();
					this.StopAllCoroutines ();
					if (isFever) {
						this.StartCoroutine ("Fever");
						this.image.sprite = this.feverSprites [0];
						this.filter.gameObject.SetActive (true);
					} else {
						this.StartCoroutine ("Normal");
						this.filter.gameObject.SetActive (false);
					}
				})
				.AddTo (this);

			this.Player.UpdateCanFeverAsObservable()
				.Subscribe (isCanFever => {
					// Only cached here; the normal loop reads it at the start of each blink, so a
					// change shows on the next cycle.
					this.canFever = isCanFever;
				})
				.AddTo (this);

			this.StartCoroutine ("Normal");
		}

		#endregion

		/// <summary>
		/// 平常の動き
		/// </summary>
		/// <returns>The normal.</returns>
		private IEnumerator Normal()
		{
			// Both sprite arrays must hold at least three entries, since indices 0 to 2 are used.
			this.image.sprite = this.sprites [0];

			while (true)
			{
				// Each cycle idles between 3 and 6 seconds, then plays frames 1, 2, 1 for 0.2 s
				// each and returns to frame 0, about 0.6 s of motion.
				yield return new WaitForSeconds(Random.Range(3.0f, 6.0f));

				if (!this.canFever)
				{
					this.image.sprite = this.sprites [1];
					yield return new WaitForSeconds (0.2f);
					this.image.sprite = this.sprites [2];
					yield return new WaitForSeconds (0.2f);
					this.image.sprite = this.sprites [1];
					yield return new WaitForSeconds (0.2f);
					this.image.sprite = this.sprites [0];
				}
				else
				{
					this.image.sprite = this.feverSprites [1];
					yield return new WaitForSeconds (0.2f);
					this.image.sprite = this.feverSprites [2];
					yield return new WaitForSeconds (0.2f);
					this.image.sprite = this.feverSprites [1];
					yield return new WaitForSeconds (0.2f);
					this.image.sprite = this.feverSprites [0];
				}
			}
		}

		/// <summary>
		/// 吹き出しの処理
		/// </summary>
		/// <returns>The balloon.</returns>
		private IEnumerator Balloon()
		{
			this.balloon.Show ();

			yield return new WaitForSeconds (3.0f);

			this.balloon.Hide ();
		}

		/// <summary>
		/// フィーバー時
		/// </summary>
		/// <returns>The fever.</returns>
		private IEnumerator Fever()
		{
			this.image.sprite = this.feverSprites [0];

			while (true)
			{
				// Fever cycles are fixed: every 3 seconds the balloon text changes, followed by a
				// faster 0.1 s-per-frame blink.
				yield return new WaitForSeconds(3.0f);

				this.balloon.Change();

				this.image.sprite = this.feverSprites [1];
				yield return new WaitForSeconds (0.1f);
				this.image.sprite = this.feverSprites [2];
				yield return new WaitForSeconds (0.1f);
				this.image.sprite = this.feverSprites [1];
				yield return new WaitForSeconds (0.1f);
				this.image.sprite = this.feverSprites [0];
			}
		}

		/// <summary>
		/// SEを鳴らす
		/// </summary>
		private void PlaySe()
		{
			// シーン直接や、演出中はSEなしにする
			if (null != FindObjectOfType (typeof(Affaire)))
			{
				return;
			}

			if (null != FindObjectOfType (typeof(Collection)))
			{
				return;
			}

			if (null != FindObjectOfType (typeof(DialogBase)))
			{
				return;
			}

			if (null != FindObjectOfType (typeof(EndingSelect)))
			{
				return;
			}

			if (this.mainStory.IsPlaying)
			{
				return;
			}

			se.Play ();
		}
	}
}
