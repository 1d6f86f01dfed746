// Stand-in for the LINE sharing plug-in (namespace LINE) behind the game's LineButton: Post records the message and
// image in Posts, logs it and answers success at once. Only what the game's share buttons call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LINE
{
    public static class LineShare
    {
        // Every message sent so far, in order (message, image), for tests.
        public static readonly List<KeyValuePair<string, Texture2D>> Posts = new List<KeyValuePair<string, Texture2D>>();

        public static void Post(string message, Texture2D image, Action<bool> finished)
        {
            Posts.Add(new KeyValuePair<string, Texture2D>(message, image));
            Debug.Log("[LINE] Post " + message);
            finished(true);
        }
    }
}
