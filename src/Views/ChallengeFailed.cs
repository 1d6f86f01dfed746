/*
 * Shows why a challenge failed, then the next chance and the bankrupt bonus, plays the failure
 * sounds and fades out the stage music. Initialize loads the attributed fields itself and reads
 * every number up front. Start sets the share text that is built once the dialog has opened. The
 * enabled flag of the Outline component records which of the two views is showing.
 */
using Controllers;
using UnityEngine;

using ObdeNex.AttributeLoader;
using UnityEngine.UI;
using Google2u;
using Models;
using UnityUtility;

namespace Views
{
    /// <summary>
    /// Failure dialog of a challenge, built like StaffFailed: the first OK press switches from the
    /// cause view to the next-step view; the second closes it.
    /// </summary>
    public class ChallengeFailed : SnsScreenShotDialog
    {
        private const string RESOURCES_FOLDER = "TexturePrefabs/Challenge";

        /// <summary>
        /// An empty name takes the first object tagged StageBgm. The Se fields each pick their
        /// tagged object by name.
        /// </summary>
        [TagComponent("StageBgm", "")]
        private StageBgm stageBgm;
        [TagComponent("Se", "ChallengeFail")]
        private PlaySe failSe;
        [TagComponent("Se", "ChallengeFail2")]
        private PlaySe failSe2;

        [ChildComponent("FailedImage", false)]
        private Image failedImage;
        /// <summary>
        /// Inactive objects are searched because this label is switched on only in OnOk, so it may
        /// be inactive when it is loaded.
        /// </summary>
        [ChildComponent("NextLabel", true)]
        private TextLocalize nextLocalize;
        [ChildComponent("CauseLabel", false)]
        private TextLocalize causeLocalize;
        [ChildComponent("OkLabel", false)]
        private TextLocalize okLocalize;
        [ChildComponent(false)]
        private Outline outLine;

        private ChallengeRow Row;

        public void Initialize(Models.Challenge challenge)
        {
            AttributeLoader.Load(this);

            Row = challenge.Row;

            failedImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_FOLDER, Row._FailedImage);

            // Read now: the caller moves the challenge to its next step and goes bankrupt after
            // the dialog closes.
            var percentage = (int)challenge.Percentage;
            var nextPercentage = (int)challenge.NextPercentage;
            var bonus = SingletonMonoBehaviour<GameData>.SharedInstance.player.CurrentStageData._BankruptBonusExperience;
            nextLocalize.Modify = (text) =>
            {
                // The values fill {0}, {1} and {2} of the Localize text in this order; for example
                // 40, 60 and 100 give the failed chance, the next chance and the bonus experience.
                return string.Format(text, percentage, nextPercentage, bonus);
            };
            nextLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeFailedNextBonus);
            causeLocalize.UpdateText(Row._FailedLocalizeID);
            okLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeFailedNextButton);

            stageBgm.FadeOut();
            failSe.Play();

            // Plays the second failure sound one second after the first one.
            Invoke("ShowBanner", 1);
        }

        protected override void Start()
        {
            base.Start();

            // Row is read when the dialog opens, so Initialize must have run by then.
            Opened = () =>
            {
                var message = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.SnsChallengeFaildAndroid);
                var title = Localize.SharedInstance.GetText(Row._TitleLocalizeID);
                message = string.Format(message, title);

                SetScreenShot(message);
            };
        }

        private void ShowBanner()
        {
            failSe2.Play();
        }

        public override void OnOk()
        {
            // An enabled outline marks the cause view. Turning it off makes the next OK go to the
            // base and close the dialog.
            if (outLine.enabled)
            {
                outLine.enabled = false;
                nextLocalize.gameObject.SetActive(true);
                causeLocalize.gameObject.SetActive(false);
                okLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeFailedButton);
            }
            else
            {
                base.OnOk();
            }
        }
    }
}
