// Stand-in for Stan's Assets' GooglePurchaseTemplate and GooglePurchaseState: plain purchase values. Only what src/
// calls, plus the state CANCELED that an unpaid purchase carries.
public class GooglePurchaseTemplate
{
    public string SKU;
    public GooglePurchaseState state;
    public long time;
    public string orderId;
    public string packageName;
    public string developerPayload;
}

public enum GooglePurchaseState
{
    PURCHESES,
    CANCELED,
}
