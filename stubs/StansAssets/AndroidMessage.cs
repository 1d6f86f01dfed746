// Stand-in for Stan's Assets' AndroidMessage (a native one-button message box): Create logs and, on the next frame,
// calls OnComplete as if the user pressed the button. Only what src/ calls.
using System;
using UnityEngine;
using UnityEngine.StandIn;

public class AndroidMessage
{
    public Action OnComplete;

    AndroidMessage()
    {
    }

    public static AndroidMessage Create(string title, string message, string ok)
    {
        Debug.Log("[Android Native] message \"" + title + "\" \"" + message + "\" [" + ok + "]");
        var dialog = new AndroidMessage();
        Engine.Later(() =>
        {
            if (dialog.OnComplete != null)
            {
                dialog.OnComplete();
            }
        });
        return dialog;
    }
}
