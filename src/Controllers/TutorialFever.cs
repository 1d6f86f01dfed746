/*
 * Shows the fever tutorial at most once per save. If the player's flag is already set, the object
 * destroys itself. Otherwise it waits until fever first becomes available, wires the view's click
 * and close streams, plays the view and shows localized text. Closing plays a click sound, sets
 * and saves the flag, destroys the object and unloads unused assets.
 */
using System.Linq;
using UnityEngine;
using UniRx;
using ObdeNex.AttributeLoader;
using Google2u;

namespace Controllers
{
    public class TutorialFever : StoryBase
    {
        [ChildComponent(false)]
        Views.TutorialFever view;
        [TagComponent("Se", "Click")]
        PlaySe clickSe;

        private Models.Player Player { get { return UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player; } }

        void Start()
        {
            // Returning right after Destroy keeps any subscription from being made for a tutorial
            // already seen.
            if (Player.tutorialFever){
				Destroy (gameObject);
				return;
			}
            // The second filter rechecks the saved flag on every emission, because it can change
            // after Start runs. Only the first such emission shows the tutorial, so its click and
            // close handlers are added once.
            Player.UpdateCanFeverAsObservable()
                .Where(canFever => canFever)
                .Where(canFever => !Player.tutorialFever)
                .Take(1)
                .Subscribe(canFever =>
                {
                    view.ClickAsObservable()
                        .Subscribe(_ => { OnClick(); })
                        .AddTo(this);

                    view.CloseAsObservable()
                        .Subscribe(_ => { OnClose(); })
                        .AddTo(this);

                    view.Play();
                    ShowText(view.text, GetText(Google2u.Localize.rowIds.TutorialFever), false);
                }).AddTo(this);
        }

        void OnClose()
        {
            clickSe.PlayOneShot();
            // The flag is set before Save so the saved data records it, and a later Start destroys
            // the object at once.
            Player.tutorialFever = true;
            Player.Save();
            Destroy(gameObject);
            Resources.UnloadUnusedAssets();
        }

        string GetText(Google2u.Localize.rowIds id)
        {
            Debug.Log(id);
            return UnityUtility.SingletonMonoBehaviour<global::Localize>.SharedInstance.GetText(id);
        }
    }
}
