/*
 * Adds a fever light effect while the player's fever is on. A new FeverLight prefab copy is
 * created under this object each time fever turns on. The copy is destroyed when fever turns off
 * or the stage changes.
 */
using UnityEngine;
using ObdeNex.AttributeLoader;
using UniRx;

namespace Controllers
{
	/// <summary>
	/// フィーバーライトクラス
	/// </summary>
	public class FeverLight : AttributeLoaderBaseBehaviour
	{
		/// <summary>
		/// プレハブ
		/// </summary>
		[ResourcesObject ("Prefabs/FeverLight")]
		GameObject prefab;

		/// <summary>
		/// インスタンス
		/// </summary>
		GameObject instance;

		/// <summary>
		/// プレイヤー
		/// </summary>
		Models.Player Player { get { return UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player; } }

		void Start ()
		{
			// フィーバーが切り替わったら演出を開始
			Player
				.UpdateFeverAsObservable ()
				.Subscribe (isFever =>
				{
					if (isFever)
					{
						// Passing false to SetParent keeps the prefab's local position, rotation
						// and scale under this transform.
						instance = Instantiate (prefab);
						instance.transform.SetParent (transform, false);
					}
					else
					{
						Destroy (instance);
					}
				})
				.AddTo (this);

			// ステージが変わったら削除
			Player
				.UpdateStageAsObservable ()
				.Subscribe (_ =>
				{
					// A stage change removes the light even if fever has not ended yet.
					Destroy (instance);
				})
				.AddTo (this);
		}
	}
}
