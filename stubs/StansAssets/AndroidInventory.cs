// Stand-in for Stan's Assets' AndroidInventory: the products and purchases the billing stand-in knows; plain values.
// Only what src/ calls.
using System.Collections.Generic;

public class AndroidInventory
{
    readonly List<GoogleProductTemplate> _products = new List<GoogleProductTemplate>();
    readonly List<GooglePurchaseTemplate> _purchases = new List<GooglePurchaseTemplate>();

    internal AndroidInventory()
    {
    }

    public List<GoogleProductTemplate> products
    {
        get
        {
            return _products;
        }
    }

    public List<GooglePurchaseTemplate> purchases
    {
        get
        {
            return _purchases;
        }
    }

    // Null when the SKU is not a known product.
    public GoogleProductTemplate GetProductDetails(string SKU)
    {
        return _products.Find(p => p.SKU == SKU);
    }
}
