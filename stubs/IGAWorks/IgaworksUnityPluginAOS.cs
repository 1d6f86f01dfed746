// Stand-in for the IGAWorks Android plug-in (IgaworksUnityAOS.IgaworksUnityPluginAOS with Adbrix and Common):
// every call only logs; only what src/ calls.
using UnityEngine;

namespace IgaworksUnityAOS
{
    public static class IgaworksUnityPluginAOS
    {
        public static void InitPlugin()
        {
            Debug.Log("[IGAWorks] InitPlugin");
        }

        public static class Common
        {
            public static void startSession()
            {
                Debug.Log("[IGAWorks] startSession");
            }

            public static void endSession()
            {
                Debug.Log("[IGAWorks] endSession");
            }
        }

        public static class Adbrix
        {
            public enum Currency
            {
                JP_JPY,
            }

            public static void firstTimeExperience(string activityName)
            {
                Debug.Log("[IGAWorks] Adbrix firstTimeExperience " + activityName);
            }

            public static void purchase(string orderID, string productID, string productName, double price, int quantity, Currency currencyString, string category)
            {
                Debug.Log("[IGAWorks] Adbrix purchase " + orderID + " " + productID + " " + productName + " " + price + " x" + quantity + " " + currencyString + " " + category);
            }
        }
    }
}
