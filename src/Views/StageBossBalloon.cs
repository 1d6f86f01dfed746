/*
 * Speech balloon above the boss that shows a random sprite. Sprites come from two pools of
 * SpriteRenderer prefabs, loaded once into static arrays shared by every instance. The pool is
 * chosen from the player's fever flag each time Change runs. The balloon starts hidden and is
 * toggled by enabling the Image.
 */
namespace Views
{
	using ObdeNex.AttributeLoader;
	using Controllers;
	using Models;
	using UnityEngine;
	using UniRx;
	using UnityEngine.UI;
	using UnityUtility;

	/// <summary>
	/// ステージの上の吹き出し
	/// </summary>
	public class StageBossBalloon : AttributeLoaderBaseBehaviour
	{
		#region Constant

		/// <summary>
		/// プレハブのパス
		/// </summary>
		private const string NORMAL_RESOURCES_PATH = "TexturePrefabs/PresidentBalloons";
		private const string FEVER_RESOURCES_PATH = "TexturePrefabs/FeverPresidentBalloons";

		#endregion

		#region Field

		/// <summary>
		/// Imageコンポーネント
		/// </summary>
		[CurrentComponent]
		private Image image;

		private static SpriteRenderer[] normalBalloons;
		private static SpriteRenderer[] feverBalloons;

		#endregion

		#region MonoBehaviour

		/// <summary>
		/// Awake this instance.
		/// </summary>
		protected override void Awake()
		{
			base.Awake();
			// Only the normal pool is checked because both pools are loaded together. The static
			// cache persists across instances, so the load happens once.
			if(normalBalloons == null)
			{
				normalBalloons = Resources.LoadAll<SpriteRenderer>(NORMAL_RESOURCES_PATH);
				feverBalloons = Resources.LoadAll<SpriteRenderer>(FEVER_RESOURCES_PATH);
			}
		}

		/// <summary>
		/// Start this instance.
		/// </summary>
		private void Start()
		{
			this.image.enabled = false;
		}

		#endregion

		#region method

		/// <summary>
		/// 吹き出しを表示する
		/// </summary>
		public void Show()
		{
			this.Change ();
			this.image.enabled = true;
		}

		/// <summary>
		/// 吹き出しを非表示にする
		/// </summary>
		public void Hide()
		{
			this.image.enabled = false;
		}

		/// <summary>
		/// 吹き出しをランダムに変更する
		/// </summary>
		public void Change()
		{
			Sprite sprite;

			var player = SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;

			if (player.Fever)
			{
				// The integer Random.Range excludes its maximum, giving 0 to Length-1. An empty
				// pool leaves an empty array, and indexing it throws.
				sprite = feverBalloons[Random.Range(0, feverBalloons.Length)].sprite;
			}
			else
			{
				sprite = normalBalloons[Random.Range(0, normalBalloons.Length)].sprite;
			}

			// Change enables the image itself, so calling it alone, as the fever loop does, also
			// makes the balloon visible.
			this.image.enabled = true;

			this.image.sprite = sprite;
			// Resizes the rect to the sprite's pixel size, since balloon sprites can differ in
			// size.
			this.image.SetNativeSize ();
		}
		#endregion
	}
}
