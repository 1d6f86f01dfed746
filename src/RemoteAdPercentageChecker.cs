/*
 * Fetches one integer percentage for an app name, version and type from a remote endpoint when it
 * starts, then raises Initialized once Percentage is set. The ad selectors poll Initialized before
 * they read Percentage.
 */
using UnityEngine;
using System.Collections;

public class RemoteAdPercentageChecker : MonoBehaviour {

    private const string defaultFallBackUrl = "http://studio.example/works.html";
    private const string urlformat = "http://adpercentage.example/rapc.php?name={0}&version={1}&type={2}";

    [SerializeField]
    string appName;
    [SerializeField]
    string version;
    [SerializeField]
    string type;
    [SerializeField]
    string fallBackURL;

    public int Percentage { get; private set; }
    public bool Initialized { get; private set; }    

    void Awake()
    {
        Initialized = false;
    }

    IEnumerator Start()
    {
        var accessurl = string.Format(urlformat, appName, version, type);

        var www = new WWW(accessurl);

        while (!www.isDone)
        {
            yield return null;
        }

        var percentage = 0;        

        // TryParse leaves 0 for any body that isn't a plain integer, so a failed or odd response
        // still initializes, with 0.
        int.TryParse(www.text, out percentage);
        www.Dispose();

        Percentage = percentage;
        // Set after Percentage, so a waiter that sees true reads the loaded value.
        Initialized = true;

        Debug.Log("RemoteAdPercentageChecker " + appName + " " + version + " " + type + " " + Percentage + " " + fallBackURL);
    }

    public void OpenFallBackURL()
    {
        if(!string.IsNullOrEmpty(fallBackURL))
        {
            Application.OpenURL(fallBackURL);
        }
    }

    /// <summary>
    /// Unity editor reset callback: restores the inspector defaults, with version 1.0.0 and the
    /// default fallback address.
    /// </summary>
    void Reset()
    {
        appName = string.Empty;
        version = "1.0.0";
        type = string.Empty;
        Initialized = false;
        fallBackURL = defaultFallBackUrl;
    }
}
