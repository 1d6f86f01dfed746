/*
 * Floating popup that shows a sales gain as "+value". Over half a second it fades its text to
 * transparent while moving up, then destroys itself when the move ends.
 */
using UnityEngine.UI;
using UnityEngine;
using UnityUtility;
using Common;
using ObdeNex.AttributeLoader;
namespace Views
{
	public class HeaderGetSalesAmounts : AttributeLoaderBaseBehaviour
	{
		[ChildComponent(false)]
		Text text;

		public void Initialize(int value)
		{
			text.text = "+" + value.ToString();
		}

		void Start ()
		{
            var color = text.color;
            var afterColor = new Color(color.r, color.g, color.b, 0.0f);

            GoTween color_tween = Go.to(text, 0.5f, new GoTweenConfig().colorProp("color", afterColor));
            GoTween move_tween = Go.to(transform, 0.5f, new GoTweenConfig().localPosition(new Vector3(0.0f, 30.0f, 0.0f)));

            // Both tweens last 0.5 seconds, so the end of the move also marks the end of the fade.
            // Both are destroyed before the object.
            move_tween.setOnCompleteHandler((t)=> {

                color_tween.destroy();
                move_tween.destroy();

                Destroy(gameObject);
            });

		}
	}
}
