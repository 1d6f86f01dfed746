using System;
using UnityEngine;

namespace Common
{
	/// <summary>
	/// Base of the share buttons. A click posts message and texture through the service of the
	/// subclass, and OnPostSucceded is raised when the service reports success.
	/// </summary>
	public class SNSButton : MonoBehaviour
	{
		public string message;
		public Texture2D texture;

		public event Action OnPostSucceded;

		/// <summary>
		/// Called by the button's onClick, as wired in the prefab.
		/// </summary>
		public void OnClick()
		{
			Post(PostFinished);
		}

		/// <summary>
		/// Posts message and texture, then calls finished with the outcome. A button without a
		/// service posts nothing and reports failure.
		/// </summary>
		protected virtual void Post(Action<bool> finished)
		{
			finished(false);
		}

		private void PostFinished(bool succeeded)
		{
			Debug.Log("SNSButton " + name + " post " + (succeeded ? "succeeded" : "failed"));
			if (succeeded && OnPostSucceded != null)
			{
				OnPostSucceded();
			}
		}
	}
}
