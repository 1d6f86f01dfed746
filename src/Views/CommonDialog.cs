/*
 * One-button dialog that shows caller-supplied, already formatted text in its DescriptionLabel
 * child.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class CommonDialog : DialogOneButtonBase
	{
		[ChildComponent("DescriptionLabel",false)]
		Text text;

		public void Initialize(string formattedText)
		{
			text.text = formattedText;
		}
	}
}
