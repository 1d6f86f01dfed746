/*
 * Handles Google Play in-app purchases through the billing plugin's event listeners and reports
 * results on two static UniRx subjects. Start registers the purchase and setup listeners and loads
 * the store. A successful setup requests product details, and the setup and retrieve handlers each
 * remove themselves after one run. A purchase result grants a reward to the shared player by SKU,
 * consumes every SKU except double EXP, saves and signals finished; a failure with response 7
 * signals alreadyOwned instead.
 */
using UnityEngine;
using System;
using System.Collections;
using UnionAssets.FLE;
using UniRx;

public class AndroidStoreManager : MonoBehaviour {
	private const string DOUBLE_EXP_ID = "bokuiki.item.exp2x";
	private const string PURCHASE_CHARGE_ID = "bokuiki.item.charge";

	/// <summary>
	/// Static and shared by every instance; both stay null until an AsObservable accessor is
	/// called, and events raised before then are dropped.
	/// </summary>
	public static Subject<Unit> finished;
	public static Subject<Unit> alreadyOwned;

	// Use this for initialization
	IEnumerator Start () {
		yield return null;
		
		Debug.Log("AndroidStoreManger Initialize");
					
		// Both listeners are added before loadStore so the setup handler is in place when the
		// store reports back; the purchase listener is never removed.
		AndroidInAppPurchaseManager.instance.addEventListener("on_product_purchased", onProductPurchased);
		AndroidInAppPurchaseManager.instance.addEventListener("on_billing_setup_finished", onBillingSetupFinished);
		
		AndroidInAppPurchaseManager.instance.loadStore();
	}

    private void onBillingSetupFinished(CEvent e) {
        BillingResult result = e.data as BillingResult;
        AndroidInAppPurchaseManager.instance.removeEventListener("on_billing_setup_finished", onBillingSetupFinished);

        // On failure the product-detail request below is never made and the retrieve listener is
        // not added.
        if (result.isFailure) {
			Debug.Log("AndroidStoreManager onBillingSetupFinished: Failed");
            return;
        }
		
		AndroidInAppPurchaseManager.instance.addEventListener("on_retrieve_produc_finished",
		                                                      onRetriveProductsFinised);
		
		AndroidInAppPurchaseManager.instance.retrieveProducDetails();
        
        Debug.Log("AndroidStoreManager onBillingSetupFinished: " + result.response + " " + result.message);
		// These logs run straight after the request is issued, not in onRetriveProductsFinised, so
		// they show the inventory as it is at this moment.
		Debug.Log("@@@ " + AndroidInAppPurchaseManager.instance.inventory);
		Debug.Log("@@@ " + AndroidInAppPurchaseManager.instance.inventory.purchases.Count);
		Debug.Log("@@@ " + AndroidInAppPurchaseManager.instance.inventory.products.Count);
        // Get some inventory info
        
		foreach(var sku in AndroidNativeSettings.Instance.InAppProducts)
		{
			Debug.Log("AndroidStoreManager " + sku);
			// SKUs without loaded details give null here and are logged only by name.
			GoogleProductTemplate p = AndroidInAppPurchaseManager.instance.inventory.GetProductDetails(sku);
			if(p != null) {
				Debug.Log(string.Format("AndroidStoreManager {0}, {1}, {2}, {3}, {4}, {5}", p.title, p.price, p.description, p.SKU, p.priceAmountMicros, p.priceCurrencyCode));
			}
		}
    }

    private void onRetriveProductsFinised(CEvent e) {
        BillingResult result = e.data as BillingResult;
        AndroidInAppPurchaseManager.instance.removeEventListener("on_retrieve_produc_finished", onRetriveProductsFinised);

        if (result.isSuccess) {
            Debug.Log("Success Billing init complete inventory contains: " + AndroidInAppPurchaseManager.instance.inventory.products.Count + " products");
        }
        else {
            Debug.Log("Failed Billing init");
        }
    }

    /// <summary>
    /// 購入完了
    /// </summary>
    /// <param name="e"></param>
	private void onProductPurchased(CEvent e) {
        BillingResult result = e.data as BillingResult;

        // Response 7 is treated as already owned; any other failure logs, signals finished and
        // returns without granting, consuming or saving.
        if(result.isSuccess == false)
		{
			// すでに購入していた場合
			if(result.response == 7)
			{
				// This path has no return, so after the alreadyOwned signal the purchase in the
				// result continues through the grant, consume and save steps below.
				OnAlreadyOwned();
			}
			else
			{
	        	Debug.Log("Failed product: " + result.response + " " + result.message + " " + result.purchase.state);				
				OnFinished();
	            return;
			}
        }

        // 購入したアイテムの情報
        var product = result.purchase;
		Debug.Log(string.Format("Purchase Info: {0} {1} {2} {3} {4} {5}", product.SKU, product.state, product.time, product.packageName, product.orderId, product.developerPayload));
		
		// プレイヤー情報
		var player = UnityUtility.SingletonMonoBehaviour<Models.GameData>.SharedInstance.player;
		
		// 購入されているか
		switch(product.state)
		{
		case GooglePurchaseState.PURCHESES:
			// ダブルEXP
			if(product.SKU == DOUBLE_EXP_ID)
			{
				var item = GameObject.Find("DoubleListItem");
				
				if(item != null)
				{
					item.GetComponent<Views.InAppPurchaseListItem>().ActiveStamp();
				}

                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase(
                    product.orderId,
                    product.SKU,
                    "DoubleExp",
                    Views.InAppPurchaseListItem.currentPrice,
                    1,
                    IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.JP_JPY,
                    "Exp");

                player.DoubleEarnExperience = true;
			}
			else if(product.SKU == PURCHASE_CHARGE_ID)
			{
				// Each charge purchase adds three to the counter, e.g. 0 becomes 3, and restarts
				// its recovery timer.
				player.OrderOfTheBoss += 3;
				player.orderOfTheBossRecoverTimer.Reset();
				
                IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase(
                    product.orderId,
                    product.SKU,
                    "RecoverChallenge",
                    Views.InAppPurchaseListItem.currentPrice,
                    1,
                    IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.JP_JPY,
                    "RecoverChallenge");
    		}
			else
			{
				// Any other SKU is matched against the _AndroidID column; the first matching row
				// awards its _BlackPoint as experience and ends the search, and an unmatched SKU
				// grants nothing.
				var rows = Google2u.InAppPurchase.Instance.Rows;

				foreach(var row in rows)
				{
					if(row._AndroidID == product.SKU)
					{
                        IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.purchase(
                            product.orderId,
                            product.SKU,
                            "PP",
                            Views.InAppPurchaseListItem.currentPrice,
                            1,
                            IgaworksUnityAOS.IgaworksUnityPluginAOS.Adbrix.Currency.JP_JPY, 
                            "PP");

                        player.EarnExperience(row._BlackPoint);
						break;
					}
				}
			}
			break;
		default:
			break;
		}
		
		// Every SKU except double EXP is consumed, whether or not a reward was granted above; the
		// double-EXP purchase stays owned.
		if(product.SKU != DOUBLE_EXP_ID)
		{
			AndroidInAppPurchaseManager.instance.consume(product.SKU);			
		}
		
		player.Save();

        Debug.Log("Success product: " + product.SKU + " is purchased");
		
		OnFinished();
    }

    private void OnFinished()
    {
        // A null subject means nobody has asked for it yet, so the notification is dropped instead
        // of throwing.
        if (finished != null)
        {
            finished.OnNext(Unit.Default);
        }
    }

    private void OnAlreadyOwned()
    {
        if (alreadyOwned != null)
        {
            alreadyOwned.OnNext(Unit.Default);
        }
    }

    public static IObservable<Unit> FinishedAsObservable()
    {
        return finished ?? (finished = new Subject<Unit>());
    }

    public static IObservable<Unit> AlreadyOwnedAsObservable()
    {
        return alreadyOwned ?? (alreadyOwned = new Subject<Unit>());
    }
}
