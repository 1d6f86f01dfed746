/*
 * Plays the black ending as one scripted coroutine: lines from the MainStoryStageBlack table are
 * shown in turn while three bone animations are swapped and two black Image layers are faded to
 * hide each cut. Start hooks SeEvents onto every bone animation, so animation trigger tags play
 * sound effects. It then runs Play to the end and unhooks the handler. At the close the experience
 * reward is granted, saved and shown in a dialog, and then the base class's Finished is awaited.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using UniRx;
using SmoothMoves;
using UnityUtility;
using ObdeNex.AttributeLoader;
using Google2u;
using Models;

namespace Controllers
{
    public class BlackEnd : EndingBase
    {
        PlayBgm bgm;

        [TagComponent("Se", "BlackEndRun")]
        PlaySe run;
        [TagComponent("Se", "BlackEndKnock")]
        PlaySe knock;
        [TagComponent("Se", "BlackEndHandCuffs")]
        PlaySe handCuffs;
        [TagComponent("Se", "BlackEndOpenTheDoor")]
        PlaySe openTheDoor;
        [TagComponent("Se", "BrokenBuilding")]
        PlaySe brokenBuilding;

        /// <summary>
        /// Used by index 0, 1 and 2, one active at a time, so Play needs at least three entries.
        /// </summary>
        [SerializeField]
        BoneAnimation[] bones;
        /// <summary>
        /// Backdrop that is either dimmed to alpha 64/256 = 0.25 or made opaque after a cut, so
        /// text can show on plain black.
        /// </summary>
        [SerializeField]
        Image bottomBlack;
        [SerializeField]
        Text label;
        [SerializeField]
        Text topLabel;
        /// <summary>
        /// Faded to opaque to hide each cut, then cleared again once the layers and animations
        /// beneath it have changed.
        /// </summary>
        [SerializeField]
        Image topBlack;
        [SerializeField]
        Common.SNSButton snsButton;

        protected override void Awake()
        {
            base.Awake();
            GoogleAnalytics.SharedInstance.Analytics.TrackAppview("BlackEnd");
        }

        IEnumerator Start()
        {
            foreach (var one in bones)
            {
                one.RegisterUserTriggerDelegate(SeEvents);
            }

            // Started by method name, so the string must match Play; the unregister loop runs only
            // after the whole sequence has finished.
            yield return StartCoroutine("Play");

            foreach (var one in bones)
            {
                one.UnregisterUserTriggerDelegate(SeEvents);
            }
        }

        IEnumerator Play()
        {
            bgm = AudioController.instance.PlayBGMLoop("BlackEnd");

            // Reveal the scene: the overlay goes transparent first, then the backdrop dims to a
            // quarter alpha.
            yield return Fade(topBlack, 1.0f, new Color(0, 0, 0, 0));
            yield return Fade(bottomBlack, 1.0f, new Color(0, 0, 0, 64.0f/256.0f));

            //１行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line01));

            // Stop before Play(1) restarts the first animation on clip 1 rather than continuing
            // its current state.
            bones[0].Stop ();
            bones[0].Play(1);

            //２行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line02));

            //３行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line03));

            //  BlackSpeenError 最後のキーフレームの位置に移動する.
            bones[0].SeekEnd();

            //  BlackSpeenError 1F待たずに即座に切りかえると、遷移の描画に
            //                  + された状態の役員がいることに ...
            //                  1Fまるまる + されている状態の
            //                  遷移に目に分かるほど変わる差が
            //                  でるので、一旦、間に挟む
            yield return new WaitForSeconds(0.25f);


            // Hand over from the first animation to the second; only one bone object is active at
            // a time.
            bones[0].gameObject.SetActive(false);
            bones[1].gameObject.SetActive(true);
            bones[1].Play(0);

            //４行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line04));

            //５行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line05));

            //  BlackSpeenError 最後のキーフレームの位置に移動する
            bones[1].SeekEnd();

            // One frame passes between jumping to the last keyframe and starting clip 1.
            yield return null;

            bones[1].Play(1);

            //６行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line06));

            //  BlackSpeenError 最後のキーフレームの位置に移動する
            bones[1].SeekEnd();

            yield return new WaitForSeconds(0.25f);

            // The callback stops the track and sets Volume back to 1 so the player does not stay
            // at the faded level.
            bgm.Fade(1, 0, () =>
                     {
                         bgm.Stop();
                         bgm.Volume = 1;
                     });

            yield return Fade(topBlack, 1.0f, new Color(0, 0, 0, 1.0f));

            // The screen is fully black at this point, so swapping the layers (opaque backdrop,
            // clear overlay) cannot be seen; the next two lines then appear on black.
            bottomBlack.color = new Color(0, 0, 0, 1.0f);
            topBlack.color = new Color(0, 0, 0, 0);
            label.text = string.Empty;

            //７行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line07));

            //８行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line08));

            snsButton.gameObject.SetActive(false);

            brokenBuilding.Play();

            yield return Fade(topBlack, 1.0f, new Color(0, 0, 0, 1.0f));

            label.text = string.Empty;

            bones[1].gameObject.SetActive(false);
            bones[2].gameObject.SetActive(true);
            bones[2].Play(0);

            // The backdrop is cleared while the overlay still covers the screen, so the third
            // animation appears through the overlay fade before the dim is reapplied.
            bottomBlack.color = new Color(0, 0, 0, 0);

            yield return Fade(topBlack, 1.0f, new Color(0, 0, 0, 0));
            yield return Fade(bottomBlack, 1.0f, new Color(0, 0, 0, 64.0f/256.0f));

            //９行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line09));

            //１０行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line10));

            // Same stop-and-reset pattern as the BGM fade, applied to the building sound.
            brokenBuilding.Fade(1, 0, () =>
                                {
                                    brokenBuilding.Stop();
                                    brokenBuilding.Volume = 1;
                                });

            yield return Fade(topBlack, 1.0f, new Color(0, 0, 0, 1.0f));

            // Same hidden layer swap as before, leaving the last line on plain black.
            topBlack.color = new Color(0, 0, 0, 0);
            bottomBlack.color = new Color(0, 0, 0, 1.0f);

            //１１行目テキスト表示
            yield return ShowText(label, GetText(MainStoryStageBlack.rowIds.Line11));

            yield return Fade(topBlack, 1.0f, new Color(0, 0, 0, 1.0f));

            // The reward comes from the first Constants row and is saved before the dialog is
            // shown.
            var experience = Constants.Instance.Rows[0]._BlackEndExperience;

            Player.EarnExperience(experience);
            Player.Save();

            yield return EarnExperienceDialog(experience);

            yield return Finished();
        }

		/// <summary>
		/// Called with user triggers from every registered bone animation; the trigger tag picks
		/// the sound, and any other tag is ignored.
		/// </summary>
		public void SeEvents(UserTriggerEvent ute)
		{
            switch (ute.tag)
            {
                case "Run":
					run.Play();
                    break;

                case "Knock":
					knock.Play();
					run.Stop ();	//Knock音再生開始時にRun音を止める
                    break;

                case "OpenTheDoor":
                    openTheDoor.Play();
                    break;

                case "HandCuffs":
                    handCuffs.Play();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Looks up the row by id in the MainStoryStageBlack singleton and returns its _text
        /// column.
        /// </summary>
        string GetText(MainStoryStageBlack.rowIds id)
        {
            return MainStoryStageBlack.Instance.GetRow(id)._text;
        }
	}
}
