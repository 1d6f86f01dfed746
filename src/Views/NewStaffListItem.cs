/*
 * A list entry for one staff type. It shows the title, description, price, sales amount and face,
 * and it is drawn as owned, buyable or locked depending on which staff the player holds.
 * Initialize stores the row and draws the entry. While the entry is enabled, each update of the
 * player's staff list redraws it. Whether it can be bought depends on whether the player can spend
 * the row's price.
 */
using Google2u;
using ObdeNex.AttributeLoader;
using Models;
using UnityEngine;
using UnityEngine.UI;
using UnityUtility;
using System;
using ES2Utils;
using UniRx;

namespace Views
{ 
    public class NewStaffListItem : BuyableListItemBase
    {
        private const string RESOURCES_PATH = "TexturePrefabs/StaffList";

        [SerializeField]
        private Sprite openBackground;
        [SerializeField]
        private Sprite closeBackground;

        [ChildComponent("Group", false)]
        private GameObject group;
        [ChildComponent("President", false)]
        private GameObject president;


        [ChildComponent("Image", false)]
        private Image backgroundImage;
        [ChildComponent(false)]
        private Button button;
        [ChildComponent("Title", false)]
        private Text titleLabel;
        [ChildComponent("Description", false)]
        private Text descriptionLabel;
        [ChildComponent("Face", false)]
        private Image faceImage;
        [ChildComponent("Seal", false)]
        private Image sealImage;
        [ChildComponent("Price", false)]
        private TextLocalize priceLocalize;
        /// <summary>
        /// The Price child is bound twice: once as the localizing formatter and once as its raw
        /// Text.
        /// </summary>
        [ChildComponent("Price", false)]
        private Text priceLabel;
        [ChildComponent("Sales", false)]
        private TextLocalize salesLocalize;

        public Google2u.StaffRow Row { get; private set; }
        private PlaySe clickSe;
        private IDisposable updateStaffListDisposable;


        public void Initialize(Google2u.StaffRow row)
        {
            Row = row;
            UpdateView();
        }

        protected override bool CanBuy()
        {
            return Player.CanSpend(Row._Price);
        }

        private void UpdateView()
        {
            var normalImage = Row._NormalImage;

            titleLabel.text = Localize.SharedInstance.GetText(Row._TitleLocalizeID);
            descriptionLabel.text = Localize.SharedInstance.GetText(Row._DescriptionLocalizeID);

            // The formatters are reset and the text refreshed on every redraw. {0} is filled with
            // the row's price or its sales amount.
            priceLocalize.Modify = (text) =>
            {
                return string.Format(text, Row._Price);
            };
            priceLocalize.UpdateText();

            salesLocalize.Modify = (text) =>
            {
                return string.Format(text, Row._SalesAmount);
            };
            salesLocalize.UpdateText();

            // These defaults give the owned look: seal shown, not clickable, open background,
            // full-colour face. The first row always keeps this look. A later row the player lacks
            // is locked (closed background, group hidden) unless the previous row is owned. In
            // that case it becomes buyable: clickable, unsealed, with the face dimmed to half
            // grey. For example, if the player owns rows 0 and 1, row 2 is buyable and row 3 is
            // locked.
            sealImage.gameObject.SetActive(true);
            button.interactable = false;
            backgroundImage.sprite = openBackground;
            president.SetActive(false);
            faceImage.color = Color.white;
            if (Row.GetIndex() != 0 && !Player.Contains(Row))
            {
                if (!Player.Contains(Row.GetPrev()) )
                {
                    backgroundImage.sprite = closeBackground;

                    group.SetActive(false);
                }
                else
                {
                    button.interactable = true;
                    group.SetActive(true);
                    sealImage.gameObject.SetActive(false);
                    faceImage.color = new Color(0.5f, 0.5f, 0.5f);
                }
            }
            // The face sprite is looked up by the row's normal image name under the StaffList
            // resources.
            faceImage.sprite = ResourcesSpriteUtility.GetSpriteFromResourcesPrefab(RESOURCES_PATH, normalImage);
        }

        void OnEnable()
        {
            // The handle is kept so that OnDisable can end this subscription.
            updateStaffListDisposable = Player
                .UpdateStaffListAsObservable()
                .Subscribe(_ =>
                {
                    UpdateView();
                })
                .AddTo(this);
        }

        void OnDisable()
        {
            if (updateStaffListDisposable != null)
            {
                updateStaffListDisposable.Dispose();
            }
        }
    }
}
