/*
 * Two-button warning dialog with a siren. Opening it shows a rotating light and plays the siren
 * sound. Either button stops the sound and hides the light before the base dialog handles the
 * choice.
 */
using UnityEngine;
using Models;
using UnityUtility;
using Common;
using UniRx;
using ObdeNex.AttributeLoader;

namespace Views
{
    public class ForceResetDialog : DialogTwoButtonBase
    {
        float angle;
        [TagComponent("Se", "Siren")]
        PlaySe sirenSe;
        [ChildComponent("Light", true)]
        GameObject light;

        protected override void Awake()
        {
            base.Awake();
            Opened = () =>
            {
                light.SetActive(true);
                sirenSe.Source.Play();
            };

            OkAsObservable().Subscribe(_ => {
                sirenSe.Source.Stop();
            }).AddTo(this);

            CancelAsObservable().Subscribe(_ => {
                sirenSe.Source.Stop();
            }).AddTo(this);
        }

        void Update()
        {
            light.transform.localRotation = Quaternion.AngleAxis(angle, Vector3.back);
            // The light turns 3 degrees per frame and the angle wraps back past 360. At 60 frames
            // per second that is half a turn per second.
            angle += 3.0f;
            if(angle > 360) angle -= 360;
        }

		public override void OnOk ()
		{
            light.SetActive(false);
			base.OnOk ();
		}

		public override void OnCancel ()
		{
            light.SetActive(false);
			base.OnCancel ();
		}
    }
}
