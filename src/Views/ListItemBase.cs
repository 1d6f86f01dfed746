/*
 * Base for clickable list items. OnClick plays the sound returned by the overridable SelectSe,
 * then pushes the item to anyone observing ClickAsObservable.
 */
using System;
using UnityEngine;
using UnityUtility;
using Models;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class ListItemBase : AttributeLoaderBaseBehaviour 
	{
		[TagComponent("Se", "Click")]
		protected PlaySe clickSe;
		Subject<ListItemBase> click;

		protected Player Player { get { return GameData.SharedInstance.player; } }

		public virtual void OnClick()
		{
			PlaySe se = SelectSe();
			// If SelectSe returns null, the click is simply silent.
			if (se != null)
			{
				se.Play();
			}

			if (click != null)
			{
				click.OnNext(this);
			}
		}

		public IObservable<ListItemBase> ClickAsObservable()
		{
			return click ?? (click = new Subject<ListItemBase>());
		}

		protected virtual PlaySe SelectSe()
		{
			return clickSe;
		}
	}
}
