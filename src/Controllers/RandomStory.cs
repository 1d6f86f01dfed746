/*
 * Shows random stories tied to the player's sales progress within the current stage. Start binds
 * attribute-tagged children, then every time sales change it cancels any attempt still running and
 * starts StartStory again. Story names are built once from the random-story table as
 * Stage{stage}_{n}. StartStory checks the stage, how many stories were already seen and the sales
 * threshold, then GetDontShowStory picks the next unseen name and records it on the player, and
 * the matching table class is created by reflection and handed to the view.
 */
using UnityEngine;

using ObdeNex.AttributeLoader;
using System.Collections;
using System;
using UniRx;
using System.Collections.Generic;
using Models;
using Google2u;
using Views;
using UnityUtility;

namespace Controllers
{
    public class RandomStory : MonoBehaviour
    {
        [ChildComponent("RandomStory", false)]
        private Views.RandomStory randomStory = null;

        /// <summary>
        /// Name chosen by GetDontShowStory and read by StartStory right after it.
        /// </summary>
        private string className = string.Empty;

        private Player player = null;
        private StoryRandomRow row = null;
        private List<List<string>> storyNames = null;
        /// <summary>
        /// Names for the player's current stage; Stage is 1-based, so stage 1 maps to index 0.
        /// </summary>
        private List<string> StageStoryNames
        {
            get
            {
                return storyNames[this.player.Stage - 1];
            }
        }

        // Use this for initialization
        void Start()
        {
            ObdeNex.AttributeLoader.AttributeLoader.Load(this, true);

            this.player = UnityUtility.SingletonMonoBehaviour<GameData>.SharedInstance.player;
            this.player.UpdateSalesAmountAsObservable().Subscribe(_ =>
            {
                // Stopping all coroutines first keeps only one StartStory running at a time.
                StopAllCoroutines();
                StartCoroutine(StartStory());
            }).AddTo(this);
            CreateStoryClassNames();
        }

        /// <summary>
        /// One list per table row, one name per unit of _Amount. Example: rows with _Amount 3 and 2
        /// give [Stage1_1, Stage1_2, Stage1_3] and [Stage2_1, Stage2_2].
        /// </summary>
        private void CreateStoryClassNames()
        {
            this.storyNames = new List<List<string>>();
            var rows = StoryRandom.Instance.Rows;
            for (int i = 0; i < rows.Count; i++)
            {
                var stageStoryName = new List<string>();
                var row = rows[i];
                for (int j = 0; j < row._Amount; j++)
                {
                    stageStoryName.Add(string.Format("Stage{0}_{1}", i + 1, j + 1));
                }

                this.storyNames.Add(stageStoryName);
            }
        }

        /// <summary>
        /// Counts how many of the current stage's names the player already holds.
        /// </summary>
        private int GetShowedCount()
        {
            int count = 0;
            foreach(var name in this.StageStoryNames)
            {
                if (this.player.ContainsStory(name))
                    count++;
            }

            return count;
        }

        /// <summary>
        /// Stories are picked in order, so the number already seen is used as the index of the next
        /// one: with two Stage1 stories seen it takes Stage1_3. Once that name is unseen it is
        /// added to the player and the loop ends.
        /// </summary>
        private IEnumerator GetDontShowStory(int showedCount)
        {
            var list = this.StageStoryNames;

            Debug.Log("GetDontShowStory Start");

            while (true)
            {
                this.className = list[showedCount];

                if (!this.player.ContainsStory(this.className))
                {
                    Debug.Log("GetDontShowStory End " + this.className);

                    this.player.AddStory(this.className);

                    break;
                }

                yield return null;
            }
        }

        private IEnumerator StartStory()
        {
            // Stages past the end of the table have no random stories.
            if (this.player.Stage > StoryRandom.Instance.Rows.Count)
                yield break;

            this.row = StoryRandom.Instance.Rows[this.player.Stage - 1];

            int showedCount = this.GetShowedCount();
            if (showedCount >= this.row._ShowCount)
                yield break;

            // No story is shown while an EndingSelect object exists.
            if (null != FindObjectOfType(typeof(EndingSelect)))
                yield break;

            // Thresholds are evenly spaced. Example: _ShowCount 3 gives steps of 1/5 = 0.2, so the
            // first story needs PercentageSalesAmount of at least 0.2, the second 0.4 and the
            // third 0.6.
            float onePercentage = 1f / (this.row._ShowCount + 2);
            float nextPercentage = onePercentage * (showedCount + 1);
            if (this.player.PercentageSalesAmount < nextPercentage)
                yield break;

            yield return StartCoroutine(this.GetDontShowStory(showedCount));

            // Resolves the class of that name in the Google2u namespace; if no type is found, the
            // view is not initialized, though the name has already been recorded as seen.
            var type = Type.GetType(string.Format("Google2u.{0}", this.className));
            if (type != null)
            {
                var db = Activator.CreateInstance(type, true) as IGoogle2uDB;
                this.randomStory.Initialize(db);
            }
        }
    }
}
