// Stand-in for Stan's Assets' AndroidNativeSettings (in the plug-in an editor-made settings asset; nothing in src/
// fills it): InAppProducts holds the product ids the billing stand-in knows, which are the ids src/ sells: the
// AndroidID column of src/Google2u/InAppPurchase.cs (Controllers/ChallengeManager.cs buys one of them). Keep it in
// step with that table. Only what src/ calls.
using System.Collections.Generic;

public class AndroidNativeSettings
{
    static AndroidNativeSettings instance;

    public List<string> InAppProducts = new List<string>
    {
        "bokuiki.item.exp2x",
        "bokuiki.item.pp01",
        "bokuiki.item.pp02",
        "bokuiki.item.pp03",
        "bokuiki.item.charge",
    };

    public static AndroidNativeSettings Instance
    {
        get
        {
            return instance ?? (instance = new AndroidNativeSettings());
        }
    }
}
