// Stand-in for Stan's Assets' GoogleProductTemplate: plain product details. Only what src/ calls.
public class GoogleProductTemplate
{
    public string SKU;
    public string title;
    public string description;
    public string price;
    public long priceAmountMicros;
    public string priceCurrencyCode;
}
