/*
 * A dialog shown when a staff fails. It shows the failure image and cause, plus the staff's
 * current and next percentages together with the stage's bankruptcy bonus. It fades out the stage
 * music and plays two failure sounds one second apart. The first OK switches from the cause text
 * to the progress text, and the second OK goes to the base dialog's handler. When the dialog
 * opens, it prepares a screenshot share message that names the staff.
 */
using Controllers;
using UnityEngine;

using ObdeNex.AttributeLoader;
using ES2Utils;
using UnityEngine.UI;
using Google2u;
using Models;
using UnityUtility;
using UniRx;
	
namespace Views
{
    public class StaffFailed : SnsScreenShotDialog
    {
        private const string RESOURCES_FOLDER = "TexturePrefabs/StaffFails";

        [TagComponent("StageBgm", "")]
        private StageBgm stageBgm;
        [TagComponent("Se", "ChallengeFail")]
        private PlaySe failSe;
        [TagComponent("Se", "ChallengeFail2")]
        private PlaySe failSe2;

        [ChildComponent("FailedImage", false)]
        private Image failedImage;
        [ChildComponent("NextLabel", true)]
        private TextLocalize nextLocalize;
        [ChildComponent("CauseLabel", false)]
        private TextLocalize causeLocalize;
        [ChildComponent("OkLabel", false)]
        private TextLocalize okLocalize;
        [ChildComponent(false)]
        private Outline outLine;

        [ChildComponent("Banner", false)]
        private Image banner;

        private StaffRow Row;

        public void Initialize(Models.Staff staff)
        {
            // Attribute fields are loaded here because everything below uses them.
            AttributeLoader.Load(this);

            Row = staff.Row;

            failedImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_FOLDER, Row._FailedImage);

            nextLocalize.Modify = (text) =>
            {
                // The bonus is read when the text is formatted, not when Initialize runs.
                var bonus = SingletonMonoBehaviour<GameData>.SharedInstance.player.CurrentStageData._BankruptBonusExperience;

                // Percentages are cut down to integers, so 42.9 is shown as 42.
                return string.Format(text, (int)staff.Percentage, (int)staff.NextPercentage, bonus);
            };
            nextLocalize.UpdateText();
            causeLocalize.UpdateText(Row._FailedLocalizeID);

            stageBgm.FadeOut();
            failSe.Play();

            // ShowBanner is invoked by name one second later to play the second sound.
            Invoke("ShowBanner", 1);
        }

        protected override void Start()
        {
            base.Start();

            // The share message is the localized template with {0} replaced by the staff's
            // localized title.
            Opened = () =>
            {
                var message = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.SnsStaffFailedAndroid);
                var staffName = Localize.SharedInstance.GetText(Row._TitleLocalizeID);
                message = string.Format(message, staffName);

                SetScreenShot(message);
            };
        }

        private void ShowBanner()
        {
            failSe2.Play();
        }

        public override void OnOk()
        {
            // The outline's enabled state serves as the page flag. With the outline on, OK
            // disables it, shows the progress text and relabels the button. Once it is off, OK
            // goes to the base dialog.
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
