/*
 * Adds the OK button. OnOk plays a sound and runs the close tween. Only when the tween completes
 * does it set Result to Ok, notify OK subscribers and destroy the dialog, unless a waiting
 * coroutine will destroy it instead.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class DialogOneButtonBase : DialogBase
	{
		[TagComponent("Se","Click")]
		private PlaySe okSe;
		Subject<Unit> ok;

		public virtual void OnOk()
		{
			PlayOkSe();
			CloseTween(()=>
				{
					Result = DialogResult.Ok;
					if(ok!=null)ok.OnNext(Unit.Default);
					if(!buttonClickWait)Destroy(gameObject);
				});
		}

		protected virtual void PlayOkSe()
		{
			okSe.Play();
		}

		public IObservable<Unit> OkAsObservable()
		{
			// The subject is created on first request. If nobody has asked for it before the close
			// tween ends, no notification is sent.
			return ok ?? (ok = new Subject<Unit>());
		}
	}
}
