/*
 * One purchasable entry in the in-app purchase list. Initialize looks up the product's store
 * details by its Android id, fills the price and description labels, and parses the displayed
 * price into a number. That number is copied into the shared currentPrice when the item is
 * clicked, after the base click handling. The DOUBLE_EXP_ID product gets its own title and shows
 * its stamp when the player already has double experience.
 */
using UnityEngine;
using UnityEngine.UI;
using Google2u;
using Models;
using UnityUtility;
using ObdeNex.AttributeLoader;

namespace Views
{
	public class InAppPurchaseListItem : BuyableListItemBase
    {
        const string DOUBLE_EXP_ID = "bokuiki.item.exp2x";

        [SerializeField]
        UnityEngine.Sprite normalSprite;
        [SerializeField]
        UnityEngine.UI.Image faceImage;
        [SerializeField]
        GameObject zumiStamp;

		[ChildComponent("Exp")]
		Text expLabel;
		[ChildComponent("Price")]
		Text priceLabel;
		[ChildComponent("Title")]
		Text titleLabel;
		[ChildComponent(false)]
		Image image;

		float price;
		/// <summary>
		/// Shared by all items and set only in OnClick, so it holds the price of the last item
		/// clicked.
		/// </summary>
		public static float currentPrice;

		public InAppPurchaseRow Row { get; private set; }

		public void ActiveStamp()
		{
			zumiStamp.SetActive(true);
		}

        public override void OnClick()
        {
            base.OnClick ();
			currentPrice = price;
        }

        public void Initialize(InAppPurchaseRow row)
        {
            Row = row;
			GoogleProductTemplate productData = SA_Singleton<AndroidInAppPurchaseManager>.instance.inventory.GetProductDetails(Row._AndroidID);

			if (productData != null) {
				Debug.Log (string.Format ("{0} {1} {2} {3}", productData.SKU, productData.price, productData.title, productData.description));
				priceLabel.text = productData.price;
				SetExpLabel(productData.description);
				// The currency sign and thousands separators are removed before parsing. For
				// example, "￥1,200" becomes "1200" and price becomes 1200; if parsing fails, price
				// is 0.
				string priceString = productData.price.Replace("￥", string.Empty);
				priceString = priceString.Replace(",", string.Empty);
				float.TryParse(priceString, out price);
			} else {
				Debug.LogError("unregisterd item");
			}
        }

		protected override bool CanBuy ()
		{
			// Every purchase item reports that it can be bought.
			return true;
		}

		void SetExpLabel(string description)
		{
            // Only the DOUBLE_EXP_ID product keeps its own face sprite; every other product gets
            // normalSprite.
            if (Row._AndroidID == DOUBLE_EXP_ID)
            {
				if(GameData.SharedInstance.player.DoubleEarnExperience) {
					zumiStamp.SetActive(true);
				}
                gameObject.name = "DoubleListItem";
                titleLabel.text = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.InAppPurchaseListItemTitleGold);
            }
            else
            {
                titleLabel.text = Localize.SharedInstance.GetText(Google2u.Localize.rowIds.InAppPurchaseListItemTitleNormal);
                faceImage.sprite = normalSprite;
            }
			expLabel.text = description;
		}
	}
}
