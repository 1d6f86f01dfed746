/*
 * Runs the opening story before the main scene. Start hooks the base class's ClickWait event to
 * clear the next flag and show the Next button, then starts Play with the prologue table type.
 * Play creates the table by reflection and shows up to five lines, each over its own background
 * image, skipping any row whose Text is empty. _Play types one line and waits for OnNext; for the
 * last line it fades out music and screen, notifies FinishedAsObservable subscribers, marks the
 * prologue as seen and loads the Main scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

using System;
using System.Collections;
using ObdeNex.AttributeLoader;
using UnityUtility;
using UniRx;
using Views;

namespace Controllers
{
	public class Prologue : StoryBase
	{
        /// <summary>
        /// Resources folder holding the prefabs the story images are loaded from.
        /// </summary>
        private const string RESOURCES_PATH = "TexturePrefabs/Story/Main";

        private PlayBgm bgm = null;

        [ChildComponent("Text", true)]
        private Text label = null;
        
        [ChildComponent("CenterImage", true)]
        private Image centerImage = null;

        [ChildComponent("Black", true)]
        private Image black = null;

        [ChildComponent("Group", true)]
        private GameObject group = null;

        [ChildComponent("Next", true)]
        private GameObject next = null;

        [TagComponent("Se", "Click")]
        protected PlaySe clickSe = null;

        /// <summary>
        /// Created on the first FinishedAsObservable call; while it is null, OnFinished notifies no
        /// one.
        /// </summary>
        private Subject<Unit> finished = null;

        /// <summary>
        /// Set by OnNext and polled by _Play. It is cleared when a line starts and again when
        /// ClickWait fires after typing ends, so only a Next pressed after the line is complete
        /// advances the story.
        /// </summary>
        private bool nextClicked = false;

        /// <summary>
        /// Reports whether the story group object is active; _Play turns it on for every line.
        /// </summary>
        public bool IsPlaying
        {
            get
            {
                return group.activeSelf;
            }
        }

        // Use this for initialization
        private void Start()
        {
            // Reports a first-time event named ShowPrologue to an analytics plugin.
            IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.firstTimeExperience("ShowPrologue");
            // ClickWait is raised by the base class once a line has finished typing, so the Next
            // button only appears after that.
            this.ClickWait += (sender, e) =>
            {
                this.nextClicked = false;
                this.next.SetActive(true);
            };

            StartCoroutine(Play(typeof(Google2u.MainStoryPrologue)));
        }

        public IEnumerator Play(Type type)
        {
            this.bgm = AudioController.instance.PlayBGMLoop("Stage_To_Stage");

            // The nonPublic flag lets a non-public constructor be used; if the type does not
            // implement the table interface, the cast gives null and no lines are shown.
            var db = Activator.CreateInstance(type, true) as Google2u.IGoogle2uDB;
            if (db != null)
            {
                var text = db.GetGenRow("Line01").GetStringData("Text");
                if (!string.IsNullOrEmpty(text))
                {
                    // Resets the overlay to nearly transparent black before each line; only the
                    // last line fades it to opaque.
                    black.color = new Color(0f, 0f, 0f, 1f / 256f);

                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_prologue01");
                    yield return StartCoroutine(this._Play(text, false));
                }

                text = db.GetGenRow("Line02").GetStringData("Text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0f, 0f, 0f, 1f / 256f);

                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_prologue02");
                    yield return StartCoroutine(this._Play(text, false));
                }

                text = db.GetGenRow("Line03").GetStringData("Text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0f, 0f, 0f, 1f / 256f);

                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_prologue01");
                    yield return StartCoroutine(this._Play(text, false));
                }

                text = db.GetGenRow("Line04").GetStringData("Text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0f, 0f, 0f, 1f / 256f);

                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_prologue02");
                    yield return StartCoroutine(this._Play(text, false));
                }

                text = db.GetGenRow("Line05").GetStringData("Text");
                if (!string.IsNullOrEmpty(text))
                {
                    black.color = new Color(0f, 0f, 0f, 1f / 256f);

                    centerImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, "story_prologue01");
                    // Only this call passes true, which runs the exit sequence at the end of
                    // _Play.
                    yield return StartCoroutine(this._Play(text, true));
                }
            }

            Google2u.StoryMain.Instance.GetRow(type.Name);
        }

        private IEnumerator _Play(string text, bool isEndText)
        {
            this.group.SetActive(true);
            
            // Zeroes the volume and fades it to 1 over a second, so the track fades in again at
            // the start of every line.
            this.bgm.Volume = 0f;
            this.bgm.Fade(1f, 1f);

            // Not awaited: typing runs as its own coroutine while this one waits for Next.
            ShowText(this.label, text);

            this.nextClicked = false;
            while (!this.nextClicked)
                yield return null;

            this.next.SetActive(false);

            // Lines other than the last return here, leaving the group visible for the next one.
            if (!isEndText)
                yield break;

            // Fades the music out over a second, then stops it and restores the source volume to
            // full.
            this.bgm.Fade(1f, 0f, () =>
            {
                this.bgm.Stop();
                this.bgm.Source.volume = 1f;
            });

            // The screen fades to opaque black over a second before leaving the scene.
            yield return Fade(this.black, 1f, new Color(0f, 0f, 0f, 1f));

            this.OnFinished();

            // Marks the prologue as seen on the shared player before the Main scene is loaded.
            UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player.prologue = true;
            SceneManager.LoadScene("Main");
            this.group.SetActive(false);
        }

        public void OnNext()
        {
            this.nextClicked = true;
            this.clickSe.PlayOneShot();
        }

        private void OnFinished()
        {
            if (this.finished != null)
                this.finished.OnNext(Unit.Default);
        }

        public IObservable<Unit> FinishedAsObservable()
        {
            // Creates the subject on first use and returns the same one afterwards.
            return this.finished ?? (this.finished = new Subject<Unit>());
        }
	}
}
