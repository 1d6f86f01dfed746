/*
 * A buyable list entry for one staff-count tier. It shows whether that tier is already owned, is
 * the next one the player can buy, or is still locked. Initialize stores the row, draws the view
 * and sets the formatters for the price and description texts. While the item is enabled, each
 * change to the player's staff spawn count redraws it. Whether the item can be bought depends only
 * on whether the player can spend the row's price.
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
    public class AddStaffListItem : BuyableListItemBase
    {
        [SerializeField]
        private Sprite openBackground;
        [SerializeField]
        private Sprite closeBackground;

        [ChildComponent(false)]
        private Button button;
        [ChildComponent("Background", false)]
        private Image background;
        [ChildComponent("Seal", false)]
        private Image seal;
        [ChildComponent("Price", false)]
        private TextLocalize priceLocalize;
        [ChildComponent("Description", false)]
        private TextLocalize descriptionLocalize;

        [ChildComponent("Group", false)]
        private GameObject group;

        public StaffCountRow Row { get; private set; }
        private PlaySe clickSe;
        private IDisposable updateStaffSpawnCountDisposable;

        public void Initialize(StaffCountRow row)
        {
            Row = row;
            UpdateView();

            // The formatters capture the row passed in: the price fills {0} of the price template
            // and the count fills {0} of the description template.
            priceLocalize.Modify = (text) =>
            {
                return string.Format(text, row._Price);
            };
            descriptionLocalize.Modify = (text) =>
            {
                return string.Format(text, row._Count);
            };
        }

        protected override bool CanBuy()
        {
            return Player.CanSpend(Row._Price);
        }

        private void UpdateView()
        {
            // The tier's state is chosen by comparing its count with the player's count. For
            // example, with StaffSpawnCount 3, rows with count 1 to 3 are owned: sealed and not
            // clickable. Row 4 is the single buyable tier. Rows 5 and up get the closed background
            // and a hidden group.
            if (Row._Count <= Player.StaffSpawnCount)
            {
                background.sprite = openBackground;
                group.SetActive(true);
                seal.gameObject.SetActive(true);
                button.interactable = false;
            }
            else if (Row._Count == Player.StaffSpawnCount + 1)
            {
                background.sprite = openBackground;
                group.SetActive(true);
                seal.gameObject.SetActive(false);
                button.interactable = true;
            }
            else
            {
                background.sprite = closeBackground;
                group.SetActive(false);
                button.interactable = false;
            }
        }

        void OnEnable()
        {
            // The handle is kept so that OnDisable can end this subscription. AddTo(this) also
            // ends it when the object is destroyed.
            updateStaffSpawnCountDisposable = Player
                .UpdateStaffSpawnCountAsObservable()
                .Subscribe(_ =>
                {
                    UpdateView();
                })
                .AddTo(this);
        }

        void OnDisable()
        {
            if (updateStaffSpawnCountDisposable != null)
            {
                updateStaffSpawnCountDisposable.Dispose();
            }
        }
    }
}
