// Stand-in for Stan's Assets' iOS billing (IOSInAppPurchaseManager): restorePurchases only logs (nothing to restore).
// Only what src/ calls.
using UnityEngine;

public class IOSInAppPurchaseManager : SA_Singleton<IOSInAppPurchaseManager>
{
    public void restorePurchases()
    {
        Debug.Log("[iOS Native] billing restorePurchases");
    }
}
