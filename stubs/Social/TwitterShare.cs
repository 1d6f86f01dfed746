// Stand-in for the Twitter posting plug-in (namespace Twitter) behind the game's TwitterButton: Post records the tweet
// (message + image) in Posts, logs it and answers success at once. Only what the game's share buttons call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Twitter
{
    public static class TwitterShare
    {
        // Every tweet posted so far, in order (message, image), for tests.
        public static readonly List<KeyValuePair<string, Texture2D>> Posts = new List<KeyValuePair<string, Texture2D>>();

        public static void Post(string message, Texture2D image, Action<bool> finished)
        {
            Posts.Add(new KeyValuePair<string, Texture2D>(message, image));
            Debug.Log("[Twitter] Post " + message);
            finished(true);
        }
    }
}
