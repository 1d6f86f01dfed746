/*
 * Base for dialogs that share a screenshot. SetScreenShot gives the same message to the Facebook,
 * Twitter and LINE buttons, captures the screen, and hands the texture to all three before calling
 * the callback.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;
using UnityUtility;
using Common;

namespace Views
{
	public class SnsScreenShotDialog : DialogOneButtonBase
	{
		[ChildComponent(false)]
		protected FacebookButton facebook;
		[ChildComponent(false)]
		protected TwitterButton twitter;
		[ChildComponent(false)]
		protected LineButton line;

		[CurrentComponent]
		protected ScreenShot screenShot;

		protected void SetScreenShot(string message)
		{
			// Passes an empty callback so both overloads share one capture path.
			SetScreenShot(message, (texture) => {});
		}

		/// <summary>
		/// Sets the message before capturing.
		/// </summary>
		protected void SetScreenShot(string message, System.Action<Texture2D> callBack)
		{
			facebook.message = message;
			twitter.message = message;
			line.message = message;
			screenShot.Execute((texture) => {
				facebook.texture = texture;
				twitter.texture = texture;
				line.texture = texture;
				callBack(texture);
			});
		}
	}
}
