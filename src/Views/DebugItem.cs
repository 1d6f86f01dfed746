/*
 * Debug menu entry tied to one ItemType. Its label shows the type name, optionally followed by a
 * suffix. A click raises Click with the item as sender, so a listener can act on Type.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class DebugItem : AttributeLoaderBaseBehaviour
	{
		public enum ItemType
		{
			BpPlus1000,
			BpPlus10000,
			BpPlus100000,
			BpPlus1000000,
			BpPlus10000000,
			SalesAmountPlus1,
			SalesAmountPlus10,
			SalesAmountPlus100,
			SalesAmountPlus1000,
			SalesAmountPlus10000,
			SalesAmountPlus100000,
			SalesAmountPlus1000000,
			ResetPrologue,
			ResetRepeat,
			ResetClear,
			RepeatPlus,
			ClearPlus,
			CanFever,
			ClearSaveData,
			RecoverOrderOfTheBoss,
			UnlockAllCollections,
			UnlockAllCollectionsWithGold,
			Double,
			GetLoginBonus,
			DestoryDebug,
		}

		[ChildComponent(false)]
		private Text text;

		public event System.EventHandler Click;

		public ItemType Type{ get; private set; }

		void Start()
		{
			// Initialize has to be called before this runs, or the label shows the enum's default
			// value, BpPlus1000.
			text.text = Type.ToString();
		}

		public void Initialize(ItemType type)
		{
			Type = type;
		}

		public void UpdateText(string suffix)
		{
			// The suffix is appended after the type name.
			text.text = string.Format(Type.ToString() + " " + suffix);
		}

		public void OnClick()
		{
			Click.SafeInvoke(this);
		}
	}
}
