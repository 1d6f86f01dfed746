// Stand-in for Stan's Assets' AndroidNativeSettings (in the plug-in an editor-made settings asset, which the host
// fills as the project's settings would: host/GameScenes.cs): InAppProducts holds the product ids the billing
// stand-in knows. Only what src/ calls.
using System.Collections.Generic;

public class AndroidNativeSettings
{
    static AndroidNativeSettings instance;

    public List<string> InAppProducts = new List<string>();

    public static AndroidNativeSettings Instance
    {
        get
        {
            return instance ?? (instance = new AndroidNativeSettings());
        }
    }
}
