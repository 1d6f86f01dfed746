// Stand-in for Stan's Assets' Android billing (AndroidInAppPurchaseManager): store setup and product details succeed;
// a purchase answers unpaid (a failed BillingResult) unless a test has set NextPurchaseResponse. Results arrive one
// frame later as the events "on_billing_setup_finished", "on_retrieve_produc_finished" and "on_product_purchased".
// Only what src/ calls.
using UnityEngine;
using UnityEngine.StandIn;

public class AndroidInAppPurchaseManager : SA_Singleton<AndroidInAppPurchaseManager>
{
    // Google Play billing response codes.
    const int RESULT_OK = 0;
    const int RESULT_USER_CANCELED = 1;
    const int RESULT_ITEM_ALREADY_OWNED = 7;

    // For tests only: the response code the next purchase() answers with, 0 = paid, 7 = item already owned, any other
    // code = failed. Used by one purchase, then null again. Null: the purchase fails unpaid (1, user canceled).
    // Nothing in the game or the start sets it.
    public static int? NextPurchaseResponse;

    readonly AndroidInventory _inventory = new AndroidInventory();
    int orders;

    public AndroidInventory inventory
    {
        get
        {
            return _inventory;
        }
    }

    public void loadStore()
    {
        Debug.Log("[Android Native] billing loadStore");
        Engine.Later(() => dispatch("on_billing_setup_finished", new BillingResult(RESULT_OK, "Setup successful.", null)));
    }

    public void retrieveProducDetails()
    {
        Debug.Log("[Android Native] billing retrieveProducDetails");
        Engine.Later(() =>
        {
            foreach (var sku in AndroidNativeSettings.Instance.InAppProducts)
            {
                if (_inventory.GetProductDetails(sku) == null)
                {
                    // Every product the same plain price; "\uFFE5" is the yen sign the store shows (and
                    // Views/InAppPurchaseListItem.cs strips).
                    _inventory.products.Add(new GoogleProductTemplate
                    {
                        SKU = sku,
                        title = sku,
                        description = sku,
                        price = "\uFFE5120",
                        priceAmountMicros = 120000000,
                        priceCurrencyCode = "JPY",
                    });
                }
            }
            dispatch("on_retrieve_produc_finished", new BillingResult(RESULT_OK, "Inventory refresh done.", null));
        });
    }

    public void purchase(string SKU)
    {
        var response = NextPurchaseResponse ?? RESULT_USER_CANCELED;
        NextPurchaseResponse = null;
        Debug.Log("[Android Native] billing purchase " + SKU + " -> response " + response);

        var owned = response == RESULT_OK || response == RESULT_ITEM_ALREADY_OWNED;
        orders++;
        var bought = new GooglePurchaseTemplate
        {
            SKU = SKU,
            orderId = "GPA.STANDIN-" + orders,
            packageName = "app",
            developerPayload = string.Empty,
            time = (long)(Time.time * 1000),
            state = owned ? GooglePurchaseState.PURCHESES : GooglePurchaseState.CANCELED,
        };
        if (response == RESULT_OK)
        {
            _inventory.purchases.Add(bought);
        }
        var message = response == RESULT_OK ? "Success" : response == RESULT_ITEM_ALREADY_OWNED ? "Item Already Owned" : response == RESULT_USER_CANCELED ? "User canceled" : "Error";
        Engine.Later(() => dispatch("on_product_purchased", new BillingResult(response, message, bought)));
    }

    public void consume(string SKU)
    {
        Debug.Log("[Android Native] billing consume " + SKU);
        _inventory.purchases.RemoveAll(p => p.SKU == SKU);
    }
}
