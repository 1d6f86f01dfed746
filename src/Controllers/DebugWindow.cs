/*
 * Shows a debug-build-only panel that lists one button for each DebugItem.ItemType value and lets
 * testers change the shared Player from the GameData singleton directly. At Start, each button's
 * Click event is wired by reflection to the private instance method in this class whose name
 * equals the enum value's name. From then on, a click runs that handler, which edits player state
 * and, for some buttons, writes the new value back onto the clicked DebugItem. The group of
 * buttons is shown and hidden by the show button, and it closes whenever the player's stage
 * changes. A static field keeps only the first window that reaches Start.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;
using System;
using ObdeNex.AttributeLoader;
using UniRx;
using Views;
using UnityUtility;
using Models;
using Google2u;
using System.Reflection;
using Facebook.Unity;

namespace Controllers
{
	/// <summary>
	/// デバックウィンドウクラス
	/// </summary>
	public class DebugWindow : AttributeLoaderBaseBehaviour
	{
		/// <summary>
		/// プレハブ
		/// </summary>
		public DebugItem prefab;

		/// <summary>
		/// スクロール
		/// </summary>
		[ChildComponent (true)]
		ScrollRect scroll;

		/// <summary>
		/// グループ
		/// </summary>
		[ChildComponent ("Group", true)]
		GameObject group;

		/// <summary>
		/// 表示ボタン
		/// </summary>
		public Button showButton;

		/// <summary>
		/// プレイヤー
		/// </summary>
		Player player;

		/// <summary>
		/// フラグ
		/// </summary>
		BindingFlags flags;

		/// <summary>
		/// このクラス
		/// </summary>
		static DebugWindow instance;

		private void Start ()
		{
			// A release build, or a second window while another is registered in the static field,
			// destroys itself here, so only the first window to start stays.
			if (!Debug.isDebugBuild || instance != null)
			{
				Destroy (gameObject);
				return;
			}

			instance = this;

			// The panel starts hidden and only OnClickShowButton or OnShow reveal it.
			group.SetActive (false);

			// This cached reference is the one every handler below edits, so it must be set before
			// any button can be clicked.
			player = SingletonMonoBehaviour<GameData>.SharedInstance.player;

			// フラグ
			flags = BindingFlags.Public
				| BindingFlags.NonPublic
				| BindingFlags.Instance
				| BindingFlags.GetField
				| BindingFlags.GetProperty;

			// Buttons are created in the enum's declared order, one for each value.
			var values = Enum.GetValues (typeof (DebugItem.ItemType));

			foreach (DebugItem.ItemType value in values)
			{
				// This local shadows the static field of the same name and holds the new button,
				// not the window.
				var instance = Instantiate (prefab);
				instance.transform.SetParent (scroll.content.transform);
				instance.transform.Reset ();
				instance.Initialize (value);

				// Wiring contract: for the value BpPlus1000, GetMethod looks for a non-public
				// instance method named "BpPlus1000" whose signature fits the Click event's
				// handler type. If an enum value has no such method, GetMethod returns null and
				// CreateDelegate throws, so adding an enum value needs a matching handler here and
				// renaming a handler breaks its button.
				var prop = instance.GetType ().GetEvent ("Click");
				var thisType = GetType ();
				var method = thisType.GetMethod (value.ToString (), BindingFlags.Instance | BindingFlags.NonPublic);
				var handler = Delegate.CreateDelegate (prop.EventHandlerType, this, method);
				var create = prop.GetAddMethod ();
				// Calling the event's add accessor this way is the same as instance.Click +=
				// handler.
				create.Invoke (instance, new object[] { handler });
			}

			// ステージが変わったら閉じる
			player
				.UpdateStageAsObservable ()
				.Subscribe (_ =>
				{
					// OnClose also brings back the show button, so a stage change leaves the
					// window in its collapsed state.
					OnClose ();
				})
				.AddTo (this);
		}

		void BpPlus1000 (object sender, EventArgs e)
		{
			Debug.Log ("BpPlus1000");
			// Each BpPlus handler passes its fixed amount to EarnExperience and does not update
			// the button text.
			player.EarnExperience (1000);
		}

		void BpPlus10000 (object sender, EventArgs e)
		{
			Debug.Log ("BpPlus10000");
			player.EarnExperience (10000);
		}

		void BpPlus100000 (object sender, EventArgs e)
		{
			Debug.Log ("BpPlus100000");
			player.EarnExperience (100000);
		}

		void BpPlus1000000 (object sender, EventArgs e)
		{
			Debug.Log ("BpPlus1000000");
			player.EarnExperience (1000000);
		}

		void BpPlus10000000 (object sender, EventArgs e)
		{
			Debug.Log ("BpPlus10000000");
			player.EarnExperience (10000000);
		}

		void SalesAmountPlus1 (object sender, EventArgs e)
		{
			Debug.Log ("SalesAmountPlus1");
			// The property is looked up with the Public, NonPublic and Instance flags, so
			// SalesAmount can be set even when its setter is not public. The new value is the
			// current getter value plus the step, here 1.
			player.GetType ().GetProperty ("SalesAmount", flags).SetValue (player, player.SalesAmount + 1, null);
		}

		void SalesAmountPlus10 (object sender, EventArgs e)
		{
			Debug.Log ("SalesAmountPlus10");
			player.GetType ().GetProperty ("SalesAmount", flags).SetValue (player, player.SalesAmount + 10, null);
		}

		void SalesAmountPlus100 (object sender, EventArgs e)
		{
			Debug.Log ("SalesAmountPlus100");
			player.GetType ().GetProperty ("SalesAmount", flags).SetValue (player, player.SalesAmount + 100, null);
		}

		void SalesAmountPlus1000 (object sender, EventArgs e)
		{
			Debug.Log ("SalesAmountPlus1000");
			player.GetType ().GetProperty ("SalesAmount", flags).SetValue (player, player.SalesAmount + 1000, null);
		}

		void SalesAmountPlus10000 (object sender, EventArgs e)
		{
			Debug.Log ("SalesAmountPlus10000");
			player.GetType ().GetProperty ("SalesAmount", flags).SetValue (player, player.SalesAmount + 10000, null);
		}

		void SalesAmountPlus100000 (object sender, EventArgs e)
		{
			Debug.Log ("SalesAmountPlus100000");
			player.GetType ().GetProperty ("SalesAmount", flags).SetValue (player, player.SalesAmount + 100000, null);
		}

		void SalesAmountPlus1000000 (object sender, EventArgs e)
		{
			Debug.Log ("SalesAmountPlus1000000");
			player.GetType ().GetProperty ("SalesAmount", flags).SetValue (player, player.SalesAmount + 1000000, null);
		}

		void ResetPrologue (object sender, EventArgs e)
		{
			Debug.Log ("ResetPrologue");

			// The handlers from here on that use sender cast it to the DebugItem that raised Click
			// and show the resulting value on that button.
			player.prologue = false;

			var instance = (DebugItem)sender;
			instance.UpdateText (player.prologue.ToString ());
		}

		void ResetRepeat (object sender, EventArgs e)
		{
			Debug.Log ("ResetRepeat");

			player.Repeat.Value = 0;

			var instance = (DebugItem)sender;
			instance.UpdateText (player.Repeat.ToString ());
		}

		void ResetClear (object sender, EventArgs e)
		{
			Debug.Log ("ResetClear");

			player.ClearCount.Value = 0;

			var instance = (DebugItem)sender;
			instance.UpdateText (player.ClearCount.ToString ());
		}

		void RepeatPlus (object sender, EventArgs e)
		{
			Debug.Log ("RepeatPlus");

			player.Repeat.Value++;

			var instance = (DebugItem)sender;
			instance.UpdateText (player.Repeat.ToString ());
		}

		void ClearPlus (object sender, EventArgs e)
		{
			Debug.Log ("ClearPlus");

			player.ClearCount.Value++;

			var instance = (DebugItem)sender;
			instance.UpdateText (player.ClearCount.ToString ());
		}

		void CanFever (object sender, EventArgs e)
		{
			Debug.Log ("CanFever");

			player.CanFever = true;

			var instance = (DebugItem)sender;
			instance.UpdateText (player.CanFever.ToString ());
		}

		void ClearSaveData (object sender, EventArgs e)
		{
			Debug.Log ("ClearSaveData");

			// The red rich-text label asks the tester to restart after the save data is reset.
			SingletonMonoBehaviour<GameData>.SharedInstance.ResetSaveData ();

			var instance = (DebugItem)sender;
			instance.UpdateText ("<color=#ff0000>再起動してください</color>");
		}

		void RecoverOrderOfTheBoss (object sender, EventArgs e)
		{
			Debug.Log ("RecoverOrderOfTheBoss");
			// The boss order count is set back to 3, not added to.
			player.OrderOfTheBoss = 3;
		}

		void UnlockAllCollections (object sender, EventArgs e)
		{
			Debug.Log ("UnlcokAllCollections");

			// Rows for which IsCollectionCompleteIgnore is true are skipped, so only rows not yet
			// obtained get AddCollection and UnlockCollection.
			foreach (var row in Google2u.Collection.Instance.Rows)
			{
				// すでに入手済みスキップ
				if (player.IsCollectionCompleteIgnore (row.GetId ()))
				{
					continue;
				}

				// 入手フラグ
				player.AddCollection (row);

				// 解放フラグ
				player.UnlockCollection (row);
			}
		}

		void UnlockAllCollectionsWithGold (object sender, EventArgs e)
		{
			Debug.Log ("UnlcokAllCollectionsWithGold");

			// Unlike UnlockAllCollections, no row is skipped: AddCollection and UnlockCollection
			// run on every row, including ones already obtained.
			foreach (var row in Google2u.Collection.Instance.Rows)
			{
				// 入手フラグ
				player.AddCollection (row);

				// 解放フラグ
				player.UnlockCollection (row);
			}
		}

		void Double (object sender, EventArgs e)
		{
			var instance = (DebugItem)sender;

			Debug.Log ("Double");
			player.DoubleEarnExperience = true;
			instance.UpdateText (player.DoubleEarnExperience.ToString ());
		}

		void DestoryDebug (object sender, EventArgs e)
		{
			Debug.Log ("Destory DebugWindow");

			// Destroys the whole window object, including the show button if it is a child of it.
			Destroy (gameObject);
		}

		void GetLoginBonus (object sender, EventArgs e)
		{
			Debug.Log ("Get Login Bonus");

			// The stored last login is moved one day earlier and saved before Login runs, so Login
			// is evaluated against a time one day older than before.
			player.LastLoginTime = player.LastLoginTime.AddDays (-1.0);
			player.Save ();
			player.Login ();
		}

		/// <summary>
		/// 表示ボタン押下
		/// </summary>
		public void OnClickShowButton ()
		{
			// The label is read after SetActive, so it names the next action: "Hide" while the
			// panel is open, "Debug" while it is closed.
			group.SetActive (!group.activeInHierarchy);
			showButton.GetComponentInChildren<Text> ().text = group.activeInHierarchy ? "Hide" : "Debug";
		}

		/// <summary>
		/// 表示
		/// </summary>
		public void OnShow ()
		{
			// OnShow and OnClose keep the panel and the show button mutually exclusive, unlike
			// OnClickShowButton, which leaves the button visible.
			group.SetActive (true);
			showButton.gameObject.SetActive (false);
		}

		/// <summary>
		/// 隠す
		/// </summary>
		public void OnClose ()
		{
			group.SetActive (false);
			showButton.gameObject.SetActive (true);
		}
	}
}
