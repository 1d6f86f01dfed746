/*
 * One-button dialog whose OK press plays the Return sound effect rather than the base Click sound.
 */
using UnityEngine;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class AndroidAlreadyOwnedDialog : DialogOneButtonBase
	{
		[TagComponent("Se", "Return")]
		private PlaySe returnSe;

		protected override void PlayOkSe()
		{
			returnSe.Play();
		}
	}
}
