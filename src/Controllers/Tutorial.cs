/*
 * Drives the first-play tutorial as one coroutine. If the player has already finished it, the
 * object destroys itself; otherwise it saves, resets sales, starts the view and shows localized
 * lines, alternating view.Next and view.Block around the steps where the player must act. It waits
 * for the first sale and the first experience by polling player fields each frame. Then it marks
 * the tutorial done, logs in, may start the login bonus stamp, saves and destroys itself. Clicks
 * on the view go to the base OnClick to advance the text.
 */
using UnityEngine;
using UnityEngine.UI;
using ObdeNex.AttributeLoader;
using System.Collections;
using UnityUtility;
using Views;
using UniRx;

namespace Controllers
{
	public class Tutorial : StoryBase
	{
        [ChildComponent(false)]
        private Views.Tutorial view = null;

        [ChildComponent("Boss", false)]
        private RectTransform boss = null;

        /// <summary>
        /// Same shared player as the base class property.
        /// </summary>
        private Models.Player Player
        {
            get
            {
                return SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
            }
        }

        private IEnumerator Start()
        {
            if (this.Player.tutorial)
            {
                Destroy(this.gameObject);
                yield break;
            }

            // Saving happens before SalesAmount is zeroed, so the saved data still holds the
            // earlier amount.
            this.Player.Save();
            this.Player.SalesAmount = 0;

            this.view.Play();

            // クリックイベント登録
            this.view.ClickAsObservable().Subscribe(_ =>
            {
                this.OnClick();
            }).AddTo(this);

            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine01));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine02));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine03));

            // Not awaited: the line types while the view opens for input, and the loop below waits
            // for the first sale instead of a click.
            this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine06));
            this.view.Next();

            while (this.Player.SalesAmount == 0)
                yield return null;

            this.view.Next();
            
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine07));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine08));

            this.view.Block();

            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine12));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine13));

            this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine14));
            this.view.Next();

            // Waits until the player has earned any experience.
            while (this.Player.Experience == 0)
                yield return null;
            
            this.view.Block();
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine15));

            this.view.Next();
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine16));

            this.view.Block();
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine17));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine18));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine19));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine20));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine21));

            // The tutorial flag is set before Login; the login bonus flag is checked after it.
            this.Player.tutorial = true;
            this.Player.Login();

            if (SingletonMonoBehaviour<Models.GameData>.SharedInstance.player.IsGetLoginBonus)
            {
                // The login bonus canvas is found by tag; after the stamp starts, the flag is
                // cleared so it plays once.
                LoginBonus bonus = GameObject.FindGameObjectWithTag("LoginBonusCanvas").GetComponent<LoginBonus>();
                bonus.gameObject.SetActive(true);
                bonus.PlayStamp();
                SingletonMonoBehaviour<Models.GameData>.SharedInstance.player.IsGetLoginBonus = false;
            }

            // Saves the finished state, removes the tutorial and frees assets it no longer uses.
            this.Player.Save();
            Destroy(this.gameObject);
            Resources.UnloadUnusedAssets();
        }

        /// <summary>
        /// Guides a collection step: it opens input and checks every frame until a Collection
        /// object exists, shows lines, waits until collection row Collection05 is unlocked, then
        /// waits until the Collection object is gone before the closing lines.
        /// </summary>
        private IEnumerator BlackCard()
        {
            this.view.Next();

            Collection collection = null;
            while (collection == null)
            {
                collection = FindObjectOfType<Collection>();

                yield return null;
            }

            this.view.Block();

            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine30));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine31));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine32));

            this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine33));
            this.view.Next();

            while (!this.Player.IsUnlockCollection(Google2u.Collection.Instance.GetRow(Google2u.Collection.rowIds.Collection05)))
                yield return null;

            this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine34));
            this.view.Next();

            while (FindObjectOfType<Collection>())
                yield return null;
            
            this.view.Block();

            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine35));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine36));
            yield return this.ShowText(this.view.text, GetText(Google2u.Localize.rowIds.TutorialLine37));
        }

        /// <summary>
        /// Logs the id and returns the localized text for it.
        /// </summary>
        private string GetText(Google2u.Localize.rowIds id)
        {
            Debug.Log(id);
            return Localize.SharedInstance.GetText(id);
        }
	}
}
