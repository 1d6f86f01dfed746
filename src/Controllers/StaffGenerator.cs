/*
 * Runs the stage's clickable staff. The Spawn coroutine creates Views.Staff children at random
 * entry points, with the count limited by fever state and Player settings. A click either starts
 * the staff working and reports it to the Player, or, by chance, enters TryFail. TryFail stops
 * spawning and pauses the scene, then plays a fail copy over a darkening overlay. Depending on
 * Player.TryStaffFail, it then shows a StaffFailed dialog that ends in a bankrupt notification, or
 * it puts everything back. FixedUpdate keeps sibling draw order sorted by height.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Collections;
using System.Linq;
using Models;
using Views;
using ObdeNex.AttributeLoader;
using UniRx;
using Google2u;
using UnityUtility;
using System.Collections.Generic;

namespace Controllers
{
	/// <summary>
	/// スタッフ生成機クラス
	/// </summary>
	public class StaffGenerator : AttributeLoaderBaseBehaviour
	{
		/// <summary>
		/// 最大スポーン数（フィーバー用）
		/// </summary>
		const int FEVER_MAX_SPAWN = 50;

		/// <summary>
		/// スタッフプレハブ
		/// </summary>
		[ResourcesObject ("Prefabs/Staff")]
		Views.Staff prefab;

		/// <summary>
		/// 生成位置配列
		/// </summary>
		[TagComponents ("Entry")]
		Transform[] entries;

		/// <summary>
		/// クリック失敗用ブラック
		/// </summary>
		[TagComponent ("ClickFailBlack")]
		Image clickFailBlack;

		/// <summary>
		/// ダイアログのキャンバス
		/// </summary>
		[TagComponent ("DialogCanvas")]
		Transform dialogCanvas;

		/// <summary>
		/// ステージマネージャー
		/// </summary>
		[TagComponent ("StageManager")]
		StageManager stageManager;

		/// <summary>
		/// 倒産
		/// </summary>
		Subject<Models.Staff> bankrupt;

		/// <summary>
		/// 待ち時間
		/// </summary>
		float refreshLimit = 0.1f;

		/// <summary>
		/// 待ち時間経過時間
		/// </summary>
		float refreshTime;

		/// <summary>
		/// 新たに生成したスタッフ（失敗）
		/// </summary>
		Views.Staff newStaff;

		/// <summary>
		/// プレイヤー
		/// </summary>
		Player Player { get { return SingletonMonoBehaviour<GameData>.SharedInstance.player; } }

		void Start ()
		{
			// The coroutine is started by name because TryFail stops and restarts it with the
			// string form, which only affects coroutines started by string.
			StartCoroutine ("Spawn");
		}

		private IEnumerator Spawn ()
		{
			// 待機時間

			// デフォルト
			float DEFAULT_SPAWN_DELAY = Constants.Instance.Rows [0]._StaffSpawnTime;
			// Fever and restore spawns both wait 0.1 s, while the normal delay comes from the
			// first Constants row.
			float FEVER_SPAWN_DELAY = 0.1f;
			float RESTORE_SPAWN_DELAY = 0.1f;
			float spawnDelay = DEFAULT_SPAWN_DELAY;

			// Each pass waits one frame first, so a continue at the cap below rechecks the count
			// one frame later.
			while (true)
			{
				yield return null;

				// 現在スポーンしているスタッフ数
				var staffs = GetComponentsInChildren<Views.Staff> ();

				// スポーンするスタッフ
				Models.Staff model = null;

				// フィーバー中
				if (Player.Fever)
				{
					// 回復用より優先
					Player.staffRestoreSpawnCount = 0;

					// スポーンレート
					spawnDelay = FEVER_SPAWN_DELAY;

					// 一定以上スポーンしていたらフレーム単位で待つ
					if (staffs.Length >= FEVER_MAX_SPAWN)
					{
						// During fever, pending restore spawns are cleared and up to 50 staff may
						// exist regardless of Player.StaffSpawnCount.
						continue;
					}

					// ランダムにスタッフ取得
					model = Player.GetRandomStaff ();
				}
				// フィーバー中じゃない
				else
				{
					// スポーンレート
					spawnDelay = Player.staffRestoreSpawnCount <= 0 ? DEFAULT_SPAWN_DELAY : RESTORE_SPAWN_DELAY;

					// 一定以上スポーンしていたらフレーム単位で待つ
					if (staffs.Length >= Player.StaffSpawnCount)
					{
						// 復活分もOFF
						Player.staffRestoreSpawnCount = 0;
						// When the normal cap is reached, any pending restore spawns are dropped,
						// not deferred.
						continue;
					}

					// 復活用ならスポーンしたらカウントダウン
					if (Player.staffRestoreSpawnCount > 0)
					{
						// The delay was chosen before this decrement. With a count of 1, this
						// spawn waits 0.1 s and the next one goes back to the default delay.
						Player.staffRestoreSpawnCount--;
					}

					// 同じタイプのスタッフが一定数以上は生成しない
					var staffNumberOfEachType = Player.StaffNumberOfEachStaffType;
					// A random staff is drawn once per frame until its Id has fewer copies than
					// the per-type limit. The copies are counted in the staffs snapshot taken at
					// the start of this pass.
					do
					{
						yield return null;
						model = Player.GetRandomStaff ();
					} while (staffs.Where (one => one.Id == model.Id).Count () >= staffNumberOfEachType);
				}

				// インスタンス生成
				var instance = prefab.Instantiate<Views.Staff> ();
				// The position is one of the tagged entries, picked before the staff is parented
				// and Reset.
				instance.Initialize (model, GetGeneratePosition ());
				instance.transform.SetParent (transform);
				instance.transform.Reset ();

				// クリック時に動作
				instance
					.ClickAsObservable ()
					.Subscribe (clickStaff =>
					{
						// AddTo ties the click subscription to this staff, so it ends when the
						// staff is destroyed.
						HandleClick (clickStaff);
					})
					.AddTo (instance);

				// 一定時間したらスポーン
				for (var time = 0f; time < spawnDelay && !Player.Fever; time += Time.deltaTime)
				{
					// The wait is cut short as soon as fever starts, so fever spawning does not
					// sit out the rest of a normal delay.
					yield return null;
				}
			}
		}

		/// <summary>
		/// 生成位置を取得
		/// </summary>
		/// <returns>位置</returns>
		Vector3 GetGeneratePosition ()
		{
			// The int overload excludes the maximum, so the index is 0 to Length - 1.
			int index = Random.Range (0, entries.Length);

			return entries [index].position;
		}

		void TryFail (Views.Staff staff)
		{
			// インスタンスから各値を取得
			var staffModel = staff.Model;
			// The position is copied now because the original staff is destroyed at the end of
			// this method, before the fail callback uses it.
			var staffPosition = staff.transform.position;

			// 待機時間プログラムを終了
			StopCoroutine ("Spawn");

			// 生成されてるスタッフのアニメーションを止める
			foreach (var instance in GetComponentsInChildren<Views.Staff> ())
			{
				// Only staff that exist now are paused; the fail copy made next is not.
				instance.Pause ();
			}

			// 新スタッフ
			newStaff = prefab.Instantiate<Views.Staff> ();
			// Unlike normal spawns, the fail copy gets true as its third argument and is parented
			// to the overlay, so it draws above the dimmed scene.
			newStaff.Initialize (staffModel, staff.transform.position, true);
			newStaff.transform.SetParent (clickFailBlack.transform);
			newStaff.transform.Reset ();

			// 失敗演出終了
			newStaff
				.FailFinishedAsObservable ()
				.Subscribe (_ =>
				{
					// 成功（クレジット獲得成功）
					if (Player.TryStaffFail (staff.Row))
					{
						// スタッフ死亡通知ダイアログ系
						// ダイアログ
						var dialogPrefab = Resources.Load<StaffFailed> ("Prefabs/StaffFailed");
						// On this success branch, Spawn is not restarted here. Cleanup of the
						// overlay and fail copy waits for the stage manager's BeforeFadeIn, after
						// OK has reported the click with false, called MoveToNext and raised the
						// bankrupt notification.
						var dialog = Instantiate (dialogPrefab);
						var model = Player.GetStaff (staff.Id);
						dialog.Initialize (model);
						dialog.transform.SetParent (dialogCanvas);
						dialog.transform.Reset ();

						dialog
							.OkAsObservable ()
							.Subscribe (__ =>
							{
								// クリック扱い
								Player.StaffClick (staff.Row, false);

								// 1替わってあげる
								model.MoveToNext ();

								// ステージマネージャーフェードイン（終わる）直前に処理
								stageManager
									.BeforeFadeInAsObservable ()
									.Subscribe (___ =>
									{
										// The subscription is tied to newStaff, which this handler
										// destroys, so it fires at most for that copy's lifetime.
										HandleStageManagerBeforeFadeIn ();
									})
									.AddTo (newStaff);

								// 倒産
								OnBankrupt (model);
							})
							.AddTo (dialog);
					}
					// 失敗（クレジット獲得失敗）
					else
					{
						// 待機時間プログラムを再開
						StartCoroutine ("Spawn");

						// 生成されてるスタッフのアニメーションを再開
						foreach (var instance in GetComponentsInChildren<Views.Staff> ())
						{
							// On the failure branch, Spawn starts from the top again, so its delay
							// timer restarts.
							instance.Resume ();
						}

						// The overlay is hidden and the fail copy is replaced by a normal
						// clickable staff at the saved position, with the same model.
						clickFailBlack.enabled = false;
						
						// 元のスタッフ新規生成
						Destroy (newStaff.gameObject);
						newStaff = prefab.Instantiate<Views.Staff> ();
						newStaff.Initialize (staffModel, staffPosition);
						newStaff.transform.SetParent (transform);
						newStaff.transform.Reset ();
						newStaff
							.ClickAsObservable ()
							.Subscribe (clickStaff =>
							{
								HandleClick (clickStaff);
							})
							.AddTo (newStaff);
					}
				})
				.AddTo (newStaff);

			// 確定したら、元のやつ破壊
			Destroy (staff.gameObject);

			// クリック失敗用ブラック有効化
			clickFailBlack.enabled = true;

			// クリック失敗用ブラックをフェードアウト
			Go.to (clickFailBlack, 1f, new GoTweenConfig ().colorProp ("color", new Color (0, 0, 0, 0.5f), false));
		}

		void HandleStageManagerBeforeFadeIn ()
		{
			// クリック失敗用ブラックを無効化
			clickFailBlack.enabled = false;

			// 新スタッフを破壊
			Destroy (newStaff.gameObject);
		}

		/// <summary>
		/// クリック時処理
		/// </summary>
		/// <param name="staff">スタッフのクリックされたやつ</param>
		void HandleClick (Views.Staff staff)
		{
			// フィーバーでなくPrologueじゃない
			if (Player.tutorial && !Player.Fever && Random.Range (0, 101) < Constants.Instance.Rows [0]._StaffFailEnterPercentage)
			{
				// YesNo表示
				TryFail (staff);
				// The fail roll above needs the tutorial flag set and no fever. Random.Range(0,
				// 101) gives 0 to 100, so a percentage of 10 fails on 10 of 101 outcomes. A failed
				// click skips StartWorking and StaffClick.
				return;
			}

			// アニメーションストップ
			staff.StartWorking ();
			
			// クリック通知
			Player.StaffClick (staff.Row, true);
		}

		/// <summary>
		/// リフレッシュできるか
		/// </summary>
		/// <returns>できるやつかどうか</returns>
		bool CanRefresh ()
		{
			// Inside FixedUpdate, Time.deltaTime is the fixed step, so this returns true once
			// steps adding up to 0.1 s have passed. The counter then resets to 0 and any extra
			// time is discarded.
			refreshTime += Time.deltaTime;

			if (refreshTime < refreshLimit)
			{
				return false;
			}

			refreshTime = 0;

			return true;
		}

		/// <summary>
		/// GetComponentsInChildren includes this object and all nested transforms, not just direct
		/// staff children.
		/// </summary>
		void FixedUpdate ()
		{
			// 一定時間ごとリフレッシュ
			if (!CanRefresh ())
			{
				return;
			}

			// 全部の子オブジェクトの取得
			var transforms = new List<Transform> (GetComponentsInChildren<Transform> ());

			// yLocalPosition降順ソート
			transforms.Sort ((left, right) =>
			{
				// yが大きい
				if (left.localPosition.y < right.localPosition.y)
				{
					// Returning 1 when left is lower puts it after right, which sorts by
					// descending local y.
					return 1;
				}

				// yが小さい
				if (left.localPosition.y > right.localPosition.y)
				{
					return -1;
				}

				return 0;
			});

			// 元の一番一番後ろから1番前にくるように並び変える
			// 下にあるほど前に表示されるからね
			for (int i = 0; i < transforms.Count; i++)
			{
				// The highest y gets index 0 and is drawn first. Lower objects get later indexes
				// and draw on top, so staff nearer the bottom appear in front.
				transforms[i].SetSiblingIndex (i);
			}
		}

		/// <summary>
		/// 他の生成機からスタッフをコピー
		/// </summary>
		public void CopyFrom (StaffGenerator from)
		{
			// 生成されてるスタッフとコピー
			foreach (var instance in from.GetComponentsInChildren<Views.Staff> ())
			{
				// 働いてても生成しない
				if (instance.IsWorkig)
				{
					// Staff that are working are not copied. Copies keep the same model and world
					// position, get false as their third argument, and are clickable here, while
					// the source generator keeps its own staff.
					continue;
				}

				var staff = prefab.Instantiate<Views.Staff> ();
				staff.Initialize (instance.Model, instance.transform.position, false);
				staff.transform.SetParent (transform);
				staff.transform.Reset ();

				staff
					.ClickAsObservable ()
					.Subscribe (clickStaff =>
					{
						HandleClick (clickStaff);
					})
					.AddTo (staff);
			}
		}

		void OnBankrupt (Models.Staff staff)
		{
			// Before anyone calls BankruptAsObservable the subject is null, and notifications are
			// dropped.
			if (bankrupt != null)
			{
				bankrupt.OnNext (staff);
			}
		}

		public System.IObservable<Models.Staff> BankruptAsObservable ()
		{
			// The subject is created on the first call, and every later caller gets the same one.
			return bankrupt ?? (bankrupt = new Subject<Models.Staff> ());
		}
	}
}
