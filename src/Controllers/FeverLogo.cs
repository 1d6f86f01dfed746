/*
 * Fills the screen with scrolling fever logos each time the player's fever turns on. Cross stacks
 * 20 Views.FeverLogo copies in rows under this transform, and neighbouring rows move in opposite
 * directions.
 */
using UnityEngine;
using ObdeNex.AttributeLoader;
using UniRx;
using Models;
using UnityUtility;
using Views;

namespace Controllers
{
	/// <summary>
	/// フィーバーロゴクラス
	/// </summary>
	public class FeverLogo : AttributeLoaderBaseBehaviour
	{
		/// <summary>
		/// ロゴプレハブ
		/// </summary>
		[ResourcesObject ("Prefabs/FeverLogo")]
		global::Views.FeverLogo prefab;

		/// <summary>
		/// プレイヤー
		/// </summary>
		Player Player { get { return SingletonMonoBehaviour<GameData>.SharedInstance.player; } }

		void Start ()
		{
			// フィーバーが始まったらロゴを生成
			Player
				.UpdateFeverAsObservable ()
				.Subscribe (isFever =>
				{
					if (isFever)
					{
						Cross ();
					}
				})
				.AddTo (this);
		}

		void Cross ()
		{
			// Rows start at local y -1500 and step 120, so the 20 rows run from -1500 up to -1500
			// + 19 × 120 = 780.
			float y = -1500f;

			for (int i = 0; i < 20; i++)
			{
				var instance = Instantiate (prefab);
				instance.transform.SetParent (transform);
				instance.transform.localPosition = new Vector3 (0, y, 0);
				instance.transform.localScale = Vector3.one;
				instance.transform.localRotation = Quaternion.identity;

				// Even indexes (0, 2, …) move right to left and odd ones left to right, so
				// adjacent rows alternate.
				if (i % 2 == 0)
				{
					instance.Initialize (global::Views.FeverLogo.MoveType.RightToLeft);
				}
				else
				{
					instance.Initialize (global::Views.FeverLogo.MoveType.LeftToRight);
				}

				y += 120f;
			}
		}
	}
}
