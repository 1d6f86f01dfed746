/*
 * Resolves the row's _LocalizeID through the shared Localize instance, which applies its language
 * fallback.
 */
using Google2u;

public static class Google2uStoryStaffNamesRowExtensions
{
    public static string GetLocalizeText(this StoryStaffNamesRow self)
    {
        return UnityUtility.SingletonMonoBehaviour<Localize>.SharedInstance.GetText(self._LocalizeID);
    }
}
