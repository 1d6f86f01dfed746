/*
 * Full-screen colour fade on this object's Image. FadeIn starts opaque, tweens the alpha to zero
 * and then disables the image. FadeOut starts clear and tweens to opaque, leaving the image
 * covering the screen. Both call Finished when their tween completes.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;
using UnityUtility;

namespace Views
{
	public class ScreenFade : AttributeLoaderBaseBehaviour
	{
		[CurrentComponent]
		Image image;
		public void FadeIn(Color color, float time, System.Action Finished)
		{
			Debug.Log ("FadeIn");
			image.enabled = true;
			image.color = color.WithA(1.0f);
			var tween = Go.to(image, time, new GoTweenConfig().colorProp("color", color.WithA(0.0f)));
			tween.setOnCompleteHandler((result) => {
				Debug.Log ("FadeIn Finished");
				// Disabled after fading in, so the transparent image is no longer drawn.
				image.enabled = false;
				Finished();
			});

			tween.play();
		}

		public void FadeOut(Color color, float time, System.Action Finished)
		{
			Debug.Log ("FadeOut");
			image.enabled = true;
			image.color = color.WithA(0.0f);
			var tween = Go.to(image, time, new GoTweenConfig().colorProp("color", color.WithA(1.0f)));
			tween.setOnCompleteHandler((result) => {
				Debug.Log ("FadeOut Finished");
				Finished();
			});
			tween.play();
		}
	}
}
