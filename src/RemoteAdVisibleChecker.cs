using UnityEngine;
using System.Collections;

/// <summary>
/// Fetches one on/off flag for an app, version and type, like RemoteAdPercentageChecker. Initialized
/// turns true once the request ends, whether it succeeded or not; Status is true only when the
/// server answered 1 or another non-zero number.
/// </summary>
public class RemoteAdVisibleChecker : MonoBehaviour {

    private const string urlformat = "http://adpercentage.example/ravc.php?name={0}&version={1}&type={2}";

    [SerializeField]
    string appName;
    [SerializeField]
    string version;
    [SerializeField]
    string type;

    public bool Status { get; private set; }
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

        var flag = 0;

        // If the text is not a number, or the request fails, the flag is 0 and Status is false.
        int.TryParse(www.text, out flag);
        www.Dispose();

        Status = flag != 0;
        Initialized = true;

        Debug.Log("RemoteAdVisibleChecker " + appName + " " + version + " " + type + " " + Status);
    }
}
