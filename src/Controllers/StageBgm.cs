/*
 * Drives stage music. When the stage manager is about to fade in, Play picks a looping BGM from
 * player.Stage and keeps it in currentBgm. When the stage changes, the current BGM and any playing
 * fever loop fade out. While fever is on, a separate fever loop plays. When fever ends, the fever
 * loop fades out and currentBgm is restarted at volume 0 and faded back in. The three
 * subscriptions and FadeOut all share the currentBgm and fever fields.
 */
using UnityEngine;
using System;
using ObdeNex.AttributeLoader;
using UniRx;

namespace Controllers
{
	/// <summary>
	/// ステージバグムクラス
	/// </summary>
	public class StageBgm : AttributeLoaderBaseBehaviour
	{
		/// <summary>
		/// Found by tag and read for both the stage and fever streams, so a GameData object tagged
		/// "GameData" must exist.
		/// </summary>
		[TagComponent ("GameData")]
		Models.GameData gameData;

		[TagComponent ("StageManager")]
		StageManager stageManager;

		/// <summary>
		/// フィーバーサウンド
		/// </summary>
		PlayBgm fever;

		/// <summary>
		/// 現在のBGM
		/// </summary>
		PlayBgm currentBgm;

		/// <summary>
		/// 前回のBGM
		/// </summary>
		PlayBgm beforeBgm;

		/// <summary>
		/// ステージ1.2で再生するBGMの名前
		/// </summary>
		string bgm1_2 = "Stage1_2";

		/// <summary>
		/// ステージ3.4で再生するBGMの名前
		/// </summary>
		string bgm3_4 = "Stage3_4";

		/// <summary>
		/// ステージ5で再生するBGMの名前
		/// </summary>
		string bgm5 = "Stage5";

		/// <summary>
		/// ステージ6で再生するBGMの名前
		/// </summary>
		string bgm6 = "Stage6";

		void Start ()
		{
			// ユーザーがステージをまたいだら前のBGMをフェードアウト
			gameData.player
				.UpdateStageAsObservable ()
				.Subscribe (_ =>
				{
					// nullでない場合フェードアウトする
					if (currentBgm != null)
					{
						// FadeOut returns early on its own when nothing has played, so this check
						// only skips the call.
						FadeOut ();
					}

					// フィーバーが再生中ならフェードアウト
					if (fever != null && fever.gameObject.activeInHierarchy && fever.IsPlaying)
					{
						// The fever loop is faded out only if it exists, its object is active and
						// it is still playing.
						fever.Fade (1, 0, () => fever.Stop ());
					}
				})
				.AddTo (this);

			// ステージマネージャーフェードインが終わる直前にステージ遷移する
			stageManager
				.BeforeFadeInAsObservable ()
				.Subscribe (_ =>
				{
					// ステージによって違うBGM
					Play ();
				})
				.AddTo (this);

			// フィーバー
			gameData.player
				.UpdateFeverAsObservable ()
				.Subscribe (isFever =>
				{
					// フィーバー開始
					if (isFever)
					{
						// The handle from PlayBGMLoop is kept so that the end-of-fever branch can
						// fade this loop out.
						fever = AudioController.instance.PlayBGMLoop (Config.SoundName.SOUNDNAME.Fever.ToString ());
					}
					// フィーバー終了
					else
					{
						// This branch uses fever and currentBgm without null checks, so it expects
						// a fever start and a Play to have happened first.
						if (fever.gameObject.activeInHierarchy)
						{
							fever.Fade (1, 0, () => fever.Stop ());
						}

						// フィーバーのフェードアウトで一番最後に実行されるのでそれをキャンセルして元の音声を流す
						if (!currentBgm.IsFading)
						{
							// A current BGM that is already fading is left alone. Otherwise it is
							// restarted from volume 0, and Fade(1, 1) brings it back up, mirroring
							// the Fade(1, 0) used for fade-outs.
							AudioController.instance.PlayBGMLoop (currentBgm);
							currentBgm.Volume = 0;
							currentBgm.Fade (1, 1);
						}
					}
				})
				.AddTo (this);
		}

		/// <summary>
		///  再生
		/// </summary>
		void Play ()
		{
			// nullかチェック
			if (currentBgm != null)
			{
				// フェードアウト中は前回のBGMに切り替え
				if (currentBgm.IsFading)
				{
					// フェードアウトを止める
					currentBgm.StopAllCoroutines ();
				}

				// The previous handle is kept in beforeBgm after StopAllCoroutines has halted any
				// fade running on it.
				beforeBgm = currentBgm;
			}

			int stageId = gameData.player.Stage;

			// ステージ1.2の場合
			if (stageId == 1 || stageId == 2)
			{
				// Stages 1 and 2 play Stage1_2, 3 and 4 play Stage3_4, and 5 plays Stage5. Any
				// other value, including 0 or anything above 6, falls through to Stage6.
				currentBgm = AudioController.instance.PlayBGMLoop (bgm1_2);
			}
			// ステージ3.4の場合
			else if (stageId == 3 || stageId == 4)
			{
				currentBgm = AudioController.instance.PlayBGMLoop (bgm3_4);
			}
			// ステージ5の場合
			else if (stageId == 5)
			{
				currentBgm = AudioController.instance.PlayBGMLoop (bgm5);
			}
			// それ以外（6.7.8）の場合
			else
			{
				currentBgm = AudioController.instance.PlayBGMLoop (bgm6);
			}

			// Volume is forced to 1 because a reused player may have been left lower by a fade.
			currentBgm.Play ();
			currentBgm.Volume = 1;
		}

		/// <summary>
		/// フェードアウト
		/// </summary>
		public void FadeOut ()
		{
			if (currentBgm == null)
			{
				// Nothing has played yet, so there is nothing to fade.
				return;
			}

			currentBgm.Fade (1, 0, () =>
			{
				currentBgm.Stop ();

				// 再利用するときのためにもとの音量に戻しておく
				currentBgm.Source.volume = 1f;
			});
		}
	}
}
