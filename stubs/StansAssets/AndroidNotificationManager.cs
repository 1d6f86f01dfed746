// Stand-in for Stan's Assets' AndroidNotificationManager: keeps the scheduled local notifications in a list (nothing
// is shown); CancelAllLocalNotifications empties it. Only what src/ calls.
using System.Collections.Generic;
using UnityEngine;

public class AndroidNotificationManager : SA_Singleton<AndroidNotificationManager>
{
    readonly List<(int id, string title, string message, int seconds)> scheduled = new List<(int id, string title, string message, int seconds)>();
    int lastId;

    // The notifications scheduled and not cancelled, for tests.
    public IReadOnlyList<(int id, string title, string message, int seconds)> Scheduled
    {
        get
        {
            return scheduled;
        }
    }

    public int ScheduleLocalNotification(string title, string message, int seconds)
    {
        lastId++;
        scheduled.Add((lastId, title, message, seconds));
        Debug.Log("[Android Native] notification " + lastId + " in " + seconds + " s: " + title + " / " + message);
        return lastId;
    }

    public void CancelAllLocalNotifications()
    {
        Debug.Log("[Android Native] cancel all notifications (" + scheduled.Count + ")");
        scheduled.Clear();
    }
}
