// Stand-in for Stan's Assets' BillingResult: a Google Play response code (0 = success), its message and, for a
// purchase, the purchase. Only what src/ calls.
public class BillingResult
{
    internal BillingResult(int response, string message, GooglePurchaseTemplate purchase)
    {
        this.response = response;
        this.message = message;
        this.purchase = purchase;
    }

    public int response { get; private set; }

    public string message { get; private set; }

    public GooglePurchaseTemplate purchase { get; private set; }

    public bool isSuccess
    {
        get
        {
            return response == 0;
        }
    }

    public bool isFailure
    {
        get
        {
            return !isSuccess;
        }
    }
}
