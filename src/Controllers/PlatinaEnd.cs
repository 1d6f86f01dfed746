/*
 * Plays a scripted ending scene as one long coroutine that types story lines, switches which bone
 * animation is visible, starts and stops sound effects and two looping music tracks, and fades
 * overlay images. Start registers a trigger handler on every bone, waits for Play to run to the
 * end, then unregisters it. Each ShowText step waits until its line is typed and clicked past, so
 * the player's clicks set the pace. Pauses in a bone's animation are set up as one-shot per-frame
 * watchers that halt its first animation state once it reaches a given frame. At the end the
 * player earns experience, the game is saved and the scene finishes.
 */
using UnityEngine;
using UnityEngine.UI;

using ObdeNex.AttributeLoader;
using UnityUtility;
using System.Collections;
using SmoothMoves;
using UniRx;
using UniRx.Triggers;

namespace Controllers
{
	public class PlatinaEnd : EndingBase
	{
        [TagComponent("Se", "Presen")]
        private PlaySe presenSe = null;

        [TagComponent("Se", "WorkingDash")]
        private PlaySe workingDashSe = null;

        [TagComponent("Se", "CountrySummer")]
        private PlaySe countrySummerSe = null;

        /// <summary>
        /// Handle to the first looping track, kept so it can be faded out and stopped before the
        /// second track starts.
        /// </summary>
        private PlayBgm firstBgm = null;

        private PlayBgm secondBgm = null;

        /// <summary>
        /// Bone animations indexed by scene step: SetActive(i) shows only bones[i], and the pause
        /// and skip helpers index into this array, so Play needs indices 0 to 8 to exist.
        /// </summary>
        [SerializeField]
        private BoneAnimation[] bones = null;

        [SerializeField]
        private Image bottomWhite = null;

        [SerializeField]
        private Image bottomBlack = null;

        [SerializeField]
        private Text label = null;

        [SerializeField]
        private Text topLabel = null;

        /// <summary>
        /// Full-screen overlay faded to white at both scene transitions; after the first one it is
        /// snapped back to transparent black.
        /// </summary>
        [SerializeField]
        private Image topBlack = null;

        [SerializeField]
        private Common.SNSButton snsButton = null;
        
        protected override void Awake()
        {
            base.Awake();
            SingletonMonoBehaviour<GoogleAnalytics>.SharedInstance.Analytics.TrackAppview("PlatinaEnd");
        }

        private IEnumerator Start()
        {
            // The same delegate is unregistered once Play has completed, so the bones stop calling
            // into this object after the sequence.
            foreach (var one in this.bones)
                one.RegisterUserTriggerDelegate(this.SeEvents);

            // Starting Play by name and yielding on it suspends Start until the whole sequence,
            // including Finished, has run.
            yield return StartCoroutine("Play");

            foreach (var one in this.bones)
                one.UnregisterUserTriggerDelegate(this.SeEvents);
        }

        /// <summary>
        /// Checks every frame whether the bone's first animation state has reached the given frame,
        /// then sets its speed to 0 to freeze it there; Take(1) makes it fire once and AddTo ends
        /// the subscription with this object. Example: StopAnimation(2, 20f) freezes bones[2] at
        /// frame 20 or later while Line03 types.
        /// </summary>
        private System.IDisposable StopAnimation(int index, float frame)
        {
            return this.UpdateAsObservable().Where(_ =>
            {
                 var state = this.bones[index].mAnimationStates[0] as BoneAnimationState;

                return state.frame >= frame;

            }).Take(1).Subscribe(_ =>
            {
                var state = this.bones[index].mAnimationStates[0] as BoneAnimationState;

                state.speed = 0f;

            }).AddTo(this);
        }

        /// <summary>
        /// Sets the bone's speed, waits until its frame reaches the target, then sets finishSpeed.
        /// In Play it follows a StopAnimation with the same frame: a bone already paused there
        /// skips the loop and just resumes at speed 1, while one the player clicked past early is
        /// first run at speed 100 toward the pause point.
        /// </summary>
        private IEnumerator SkipAnimation(int index, float frame, float speed, float finishSpeed)
        {
            var state = this.bones[index].mAnimationStates[0] as BoneAnimationState;
            
            state.speed = speed;

            while (state.frame < frame)
                yield return null;

            state.speed = finishSpeed;
        }

        private IEnumerator Play()
        {
            this.firstBgm = AudioController.instance.PlayBGMLoop("PlatinaEndFirst");

            // Darkens the bottom band to 25% black behind the text before the first line appears.
            yield return this.Fade(this.bottomBlack, 1f, new Color(0f, 0f, 0f, 0.25f));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line01));

            this.SetActive(1);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line02));

            this.SetActive(2);
            // Arms a pause at frame 20 of bones[2] that holds while Line03 is read; the
            // SkipAnimation call after the line moves the bone on.
            this.StopAnimation(2, 20f);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line03));
            yield return StartCoroutine(this.SkipAnimation(2, 20f, 100f, 1f));

            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line04));

            // The presentation and dash sounds overlap during Line06 and are both stopped after
            // it.
            this.presenSe.Play();
            this.SetActive(3);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line05));

            this.workingDashSe.Play();
            this.SetActive(4);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line06));
            this.workingDashSe.Stop();
            this.presenSe.Stop();

            this.SetActive(5);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line07));
            
            this.SetActive(6);
            this.StopAnimation(6, 25f);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line08));
            yield return StartCoroutine(this.SkipAnimation(6, 25f, 100f, 1f));
            // Second pause on bones[6], armed while Line09 shows; nothing resumes it before
            // SetActive(7) hides this bone.
            this.StopAnimation(6, 39.5f);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line09));

            // Hides the share button before the fade to white.
            this.snsButton.gameObject.SetActive(false);

            // Fades the first track to silence over 2 seconds, then stops it and puts its volume
            // back to 1 so the handle is not left muted.
            this.firstBgm.Fade(2f, 0f, () =>
            {
                this.firstBgm.Stop();
                this.firstBgm.Volume = 1f;
            });

            // Waits for the overlay to reach white, then snaps it to transparent black so the next
            // scene appears at once instead of fading back in.
            yield return this.Fade(this.topBlack, 3f, Color.white);

            this.topBlack.color = new Color(0f, 0f, 0f, 0f);

            // The second track and the country sound start together with bone 7 and fade out
            // together after Line12.
            this.secondBgm = AudioController.instance.PlayBGMLoop("PlatinaEndSecond");
            this.countrySummerSe.Play();

            this.SetActive(7);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line10));

            this.SetActive(8);
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line11));
            yield return this.ShowText(this.label, this.GetText(Google2u.MainStoryStagePlatina.rowIds.Line12));

            // Both sounds fade over 3 seconds, running alongside the final 3-second fade to white.
            this.countrySummerSe.Fade(3f, 0f, () =>
            {
                this.countrySummerSe.Stop();
                this.countrySummerSe.Volume = 1f;
            });

            secondBgm.Fade(3f, 0f, () =>
            {
                secondBgm.Stop();
                secondBgm.Volume = 1f;
            });

            yield return this.Fade(this.topBlack, 3f, Color.white);

            // The experience amount comes from the first row of the constants table; it is added
            // and saved before the dialog shows it, so the award is stored before Finished runs.
            var constant = Google2u.Constants.Instance.Rows[0];

            Player.EarnExperience(constant._PlatinumEndExperience);

            Player.Save();

            yield return this.EarnExperienceDialog(constant._PlatinumEndExperience);

            yield return Finished();
        }

        public void SeEvents(UserTriggerEvent ute)
        {
        }

        /// <summary>
        /// Looks up the table row for the id and returns its _text field.
        /// </summary>
        private string GetText(Google2u.MainStoryStagePlatina.rowIds id)
        {
            return Google2u.MainStoryStagePlatina.Instance.GetRow(id)._text;
        }

        /// <summary>
        /// Activates only bones[index] and deactivates all others; an index outside the array, such
        /// as -1, would hide every bone.
        /// </summary>
        private void SetActive(int index)
        {
            for (int i = 0; i < this.bones.Length; i++)
                this.bones[i].gameObject.SetActive(index == i);
        }
    }
}
