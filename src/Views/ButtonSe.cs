/*
 * Base for buttons whose OnClick plays the tagged click SE; overrides call base.OnClick to keep
 * the sound.
 */
using UnityEngine;
using ObdeNex.AttributeLoader;

namespace Views
{
    /// <summary>
    /// ボタンを押したときのSE
    /// </summary>
    public class ButtonSe : AttributeLoaderBaseBehaviour
    {
        [TagComponent("Se", "Click")]
        private PlaySe clickSe;
		
		virtual public void OnClick ()
		{
            this.clickSe.Play();
        }
    }
}
