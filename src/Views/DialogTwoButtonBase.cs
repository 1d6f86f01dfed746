/*
 * Adds a cancel button that mirrors OnOk. It plays the Return sound and runs the close tween, then
 * sets Result to Cancel, notifies cancel subscribers and destroys the dialog unless a caller is
 * waiting on WaitForButtonClick.
 */
using System;
using UnityEngine;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class DialogTwoButtonBase : DialogOneButtonBase
	{
		[TagComponent("Se","Return")]
		private PlaySe cancelSe;
		private Subject<Unit> cancel;

		public virtual void OnCancel()
		{
			PlayCancelSe();
			CloseTween(()=>
				{
					Result = DialogResult.Cancel;
					if(cancel!=null)cancel.OnNext(Unit.Default);
					if(!buttonClickWait)Destroy(gameObject);
				});
		}

		protected virtual void PlayCancelSe()
		{
			cancelSe.Play();
		}

		public IObservable<Unit> CancelAsObservable(){
			return cancel ?? (cancel = new Subject<Unit> ());
		}
	}
}
