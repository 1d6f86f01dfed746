/*
 * Plays an ending scene as one Start coroutine in which typed story lines alternate with overlay
 * fades, bone animation changes and sound, and each line waits for the player's click. The scene
 * moves through a black cover while the white bone starts its first clip, a flash to white with
 * dark text, and a switch from the white bone to the black bone with a sound effect. It then fades
 * out, awards and saves experience, shows the experience dialog, reveals a new stage and finishes.
 * Overlay and label colors are reset by hand after each transition so the next fade starts from a
 * known color.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using ObdeNex.AttributeLoader;
using UnityUtility;
using SmoothMoves;

namespace Controllers
{
	public class WhiteEnd : EndingBase
	{
        /// <summary>
        /// Handle to the looping ending track, kept so it can be faded and stopped before the white
        /// flash.
        /// </summary>
        private PlayBgm bgm = null;

        [TagComponent("Se", "BrokenBuilding")]
        private PlaySe brokenBuilding = null;

        [SerializeField]
        private BoneAnimation whiteBone = null;

        [SerializeField]
        private BoneAnimation blackBone = null;

        [SerializeField]
        private Image bottomBlack = null;

        [SerializeField]
        private Text label = null;

        [SerializeField]
        private Text topLabel = null;

        /// <summary>
        /// Full-screen overlay used to cover the scene during each transition.
        /// </summary>
        [SerializeField]
        private Image topBlack = null;

        [SerializeField]
        private Common.SNSButton snsButton = null;

        protected override void Awake()
        {
            base.Awake();
            SingletonMonoBehaviour<GoogleAnalytics>.SharedInstance.Analytics.TrackAppview("WhiteEnd");
        }

        private IEnumerator Start()
        {
            this.bgm = AudioController.instance.PlayBGMLoop("WhiteEnd");

            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line01));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line02));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line03));

            // Covers the screen in opaque black, clears the text and starts clip 1 of the white
            // bone while hidden, then fades the cover away.
            yield return this.Fade(this.topBlack, 1f, new Color(0f, 0f, 0f, 1f));
            this.label.text = string.Empty;
            this.whiteBone.Play(1);

            yield return this.Fade(this.topBlack, 1f, new Color(0f, 0f, 0f, 0f));
            // Darkens the bottom band to 25% black behind the text.
            yield return this.Fade(this.bottomBlack, 1f, new Color(0f, 0f, 0f, 0.25f));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line04));

            this.whiteBone.SeekEnd();
            this.whiteBone.Play(2);

            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line05));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line06));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line07));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line08));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line09));

            // Fades the music out over a second, then stops it and restores its volume to 1.
            bgm.Fade(1f, 0f, delegate ()
            {
                bgm.Stop();
                bgm.Volume = 1f;
            });
            whiteBone.SeekEnd();
            
            // After the white flash, the bottom band turns white, the cover turns transparent and
            // the label turns black so the text stays readable on white.
            yield return Fade(topBlack, 1f, new Color(1f, 1f, 1f, 1f));
            bottomBlack.color = Color.white;
            topBlack.color = new Color(0, 0, 0, 0);
            label.color = Color.black;
            yield return ShowText(label, GetText(Google2u.MainStoryStageWhite.rowIds.Line10));
            yield return ShowText(label, GetText(Google2u.MainStoryStageWhite.rowIds.Line11));

            // Hides the share button before the fade to black.
            this.snsButton.gameObject.SetActive(false);

            yield return this.Fade(this.topBlack, 1f, new Color(0f, 0f, 0f, 1f));

            // Restores white text and a clear bottom band for the dark closing part.
            this.label.text = string.Empty;
            this.label.color = Color.white;
            this.bottomBlack.color = new Color(0f, 0f, 0f, 0f);

            // Swaps the white bone for the black bone under the black cover.
            this.whiteBone.gameObject.SetActive(false);
            this.blackBone.gameObject.SetActive(true);
            // The sound plays through the last four lines and is faded out over a second after
            // them.
            this.brokenBuilding.Play();

            yield return this.Fade(this.topBlack, 1f, new Color(0f, 0f, 0f, 0f));
            yield return this.Fade(this.bottomBlack, 1f, new Color(0f, 0f, 0f, 0.25f));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line12));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line13));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line14));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStageWhite.rowIds.Line15));
            
            this.brokenBuilding.Fade(1f, 0f, delegate () {

                this.brokenBuilding.Stop();
                this.brokenBuilding.Volume = 1f;

            });

            yield return this.Fade(this.topBlack, 1f, new Color(0f, 0f, 0f, 1f));

            // The experience amount comes from the first row of the constants table and is saved
            // before the dialog shows it.
            var constant = Google2u.Constants.Instance.Rows[0];

            Player.EarnExperience(constant._WhiteEndExperience);

            Player.Save();
            
            yield return this.EarnExperienceDialog(constant._WhiteEndExperience);
            // A new stage is revealed after the experience dialog and before the scene finishes.
            yield return this.AppearNewStage();
            yield return Finished();
        }

        /// <summary>
        /// Looks up the table row for the id and returns its _text field.
        /// </summary>
        private string GetText(Google2u.MainStoryStageWhite.rowIds id)
        {
            return Google2u.MainStoryStageWhite.Instance.GetRow(id)._text;
        }
	}
}
