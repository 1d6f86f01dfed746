// Stand-in for the Facebook SDK for Unity (namespace Facebook.Unity; Controllers/DebugWindow.cs only imports it) behind
// the game's FacebookButton: Post records the post (message + image) in Posts, logs it and answers success at once.
// Only what the game's share buttons call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public static class FacebookShare
    {
        // Every post so far, in order (message, image), for tests.
        public static readonly List<KeyValuePair<string, Texture2D>> Posts = new List<KeyValuePair<string, Texture2D>>();

        public static void Post(string message, Texture2D image, Action<bool> finished)
        {
            Posts.Add(new KeyValuePair<string, Texture2D>(message, image));
            Debug.Log("[Facebook] Post " + message);
            finished(true);
        }
    }
}
