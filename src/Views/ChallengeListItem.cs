/*
 * Shows one Challenge row with its title, price and list image, and keeps the seal and the button
 * in step with the challenges the player owns. Initialize fills the view once. While the item is
 * enabled, a subscription to Player's challenge updates refreshes it, so buying the challenge
 * seals it. Clicks reach the list only through BuyableListItemBase, which checks CanBuy first.
 */
using Google2u;
using ObdeNex.AttributeLoader;
using Models;
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;
using System;
using UniRx;

namespace Views
{
    /// <summary>
    /// One challenge row of the challenge list; it can be bought once, when the player can pay
    /// its price.
    /// </summary>
    public class ChallengeListItem : BuyableListItemBase
    {
        private const string RESOURCES_PATH = "TexturePrefabs/ChallengeList";

        [ChildComponent(false)]
        private Button button;
        [ChildComponent("Title", false)]
        private TextLocalize titleLocalize;
        [ChildComponent("Image", false)]
        private Image image;
        [ChildComponent("Seal", false)]
        private Image sealImage;
        [ChildComponent("Price", false)]
        private TextLocalize priceLocalize;

        public ChallengeRow Row { get; private set; }
        private IDisposable updateChallengesDisposable;

        public void Initialize(ChallengeRow row)
        {
            Row = row;

            titleLocalize.UpdateText(Row._TitleLocalizeID);
            // Row._Price fills {0} of the price text. The lambda reads Row, so Row must be set
            // before the text is updated.
            priceLocalize.Modify = (text) =>
            {
                return string.Format(text, Row._Price);
            };
            priceLocalize.UpdateText(Google2u.Localize.rowIds.ChallengeListItemPrice);
            image.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, Row._ListImage);

            // Sets the seal from what the player owns now; later changes come in through the
            // subscription made in OnEnable.
            UpdateView();
        }

        protected override bool CanBuy()
        {
            // Both conditions must hold. For example, if Player.CanSpend(500) is true, the
            // purchase is still refused when the player already owns the row.
            return Player.CanSpend(Row._Price) && !Player.Contains(Row);
        }

        private void UpdateView()
        {
            // An owned challenge is sealed and can no longer be clicked.
            var owned = Player.Contains(Row);
            sealImage.gameObject.SetActive(owned);
            button.interactable = !owned;
        }

        void OnEnable()
        {
            updateChallengesDisposable = Player
                .UpdateChallengesAsObservable()
                .Subscribe(_ =>
                {
                    UpdateView();
                })
                .AddTo(this);
        }

        void OnDisable()
        {
            // The field is null if OnEnable never ran. AddTo(this) also disposes the subscription
            // when the item is destroyed.
            if (updateChallengesDisposable != null)
            {
                updateChallengesDisposable.Dispose();
            }
        }
    }
}
