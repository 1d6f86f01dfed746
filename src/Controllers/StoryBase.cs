/*
 * Shared base for story scenes: it runs coroutines that tween an image's color and type text into
 * a label one character at a time. ShowText stops any typing still running, so only one line types
 * at a time. Each line plays a sound per character and completes at once on a click, then raises
 * ClickWait, waits for another click and raises Next. Subclasses pace their scripts by yielding on
 * the returned Coroutine and route clicks to OnClick.
 */
using UnityEngine.UI;

using ObdeNex.AttributeLoader;
using System.Collections;
using UnityEngine;
using System.Text;
using System;
using UnityUtility;

namespace Controllers
{
	public class StoryBase : AttributeLoaderBaseBehaviour
	{
        [TagComponent("Se", "Text")]
        private PlaySe textSe = null;
        
        /// <summary>
        /// Set by OnClick; _ShowText clears it before typing and again before waiting, so one click
        /// finishes the typing and a second click moves on.
        /// </summary>
        protected bool click = false;

        private struct TextData
        {
            public Text targetLabel;
            public string text;
            public bool append;

            public TextData(Text targetLabel, string text, bool append)
            {
                this.targetLabel = targetLabel;
                this.text = text;
                this.append = append;
            }
        }

        protected event EventHandler ClickWait;

        protected event EventHandler Next;

        protected Models.Player Player
        {
            get
            {
                return SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
            }
        }

        protected Coroutine Fade(Image target, float time, Color color)
        {
            return base.StartCoroutine(this._Fade(target, time, color));
        }

        private IEnumerator _Fade(Image target, float time, Color color)
        {
            bool finished = false;

            var tween = Go.to(target, time, new GoTweenConfig().colorProp("color", color, false));
            // The completion handler sets a captured flag that the loop below polls, so the
            // coroutine ends when the tween completes.
            tween.setOnCompleteHandler((x) =>
            {
                finished = true;
            });

            while (!finished)
                yield return null;
        }

        protected Coroutine ShowText(Text targetLabel, string text, bool append = false)
        {
            // Stopping by name works because _ShowText is always started by the same string name.
            this.StopCoroutine("_ShowText");
            // The string-based overload passes a single argument, which is why label, text and
            // append are bundled into TextData.
            return base.StartCoroutine("_ShowText", new TextData(targetLabel, text, append));
        }

        private IEnumerator _ShowText(TextData data)
        {
            var targetLabel = data.targetLabel;
            var text = data.text;
            var append = data.append;

            StringBuilder builder = new StringBuilder();

            Debug.Log("_ShowText");

            click = false;

            if (!append)
                targetLabel.text = string.Empty;

            foreach (var one in text)
            {
                builder.Append(one);
                targetLabel.text = builder.ToString();

                this.textSe.PlayOneShot();

                // One character every 0.1 seconds: a 20-character line takes about 2 seconds to
                // type.
                yield return new WaitForSeconds(0.1f);

                // The click is checked after each wait, so the full text appears within 0.1
                // seconds of a click.
                if (click)
                {
                    targetLabel.text = text;
                    break;
                }
            }

            // Raised once typing ends, whether it ran to the end or was skipped.
            this.ClickWait.SafeInvoke(this);

            // Cleared here so the click that skipped the typing does not also advance.
            click = false;
            while (!click)
                yield return null;

            this.Next.SafeInvoke(this);
        }

        public void OnClick()
        {
            Debug.Log("OnClick");

            click = true;
        }

	}
}
