// Stand-in for UnityEngine.WWW: a real HTTP GET done in the background (or a read of a local file for
// file:// URLs and paths, done at once); isDone turns true when it ends, with error set on failure.
// Images read this way become blank textures of the image's size. Also the Android bridge
// (AndroidJavaObject, AndroidJavaClass), which answers the app's package name.
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        readonly Task<Tuple<byte[], string>> request;

        public WWW(string url)
        {
            request = Fetch(url);
        }

        public bool isDone { get { return request.IsCompleted; } }

        public string error { get { return isDone ? request.Result.Item2 : null; } }

        public byte[] bytes { get { return isDone ? request.Result.Item1 ?? new byte[0] : new byte[0]; } }

        public string text { get { return Encoding.UTF8.GetString(bytes); } }

        public Texture2D texture { get { return Texture2D.FromImage(bytes); } }

        static async Task<Tuple<byte[], string>> Fetch(string url)
        {
            try
            {
                if (url.StartsWith("file://") || Path.IsPathRooted(url))
                {
                    var path = url.StartsWith("file://") ? url.Substring("file://".Length) : url;
                    // A local file is read at once, so that runs don't depend on how fast the disk answers.
                    return Tuple.Create(File.ReadAllBytes(path), (string)null);
                }
                using (var response = await client.GetAsync(url).ConfigureAwait(false))
                {
                    var body = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    var failure = response.IsSuccessStatusCode ? null : (int)response.StatusCode + " " + response.ReasonPhrase;
                    return Tuple.Create(body, failure);
                }
            }
            catch (Exception e)
            {
                return Tuple.Create((byte[])null, e.Message);
            }
        }
    }

    // The Android bridge answers what the game asks of the device: the app's package name.
    public class AndroidJavaObject
    {
        public FieldType GetStatic<FieldType>(string fieldName)
        {
            return (FieldType)(object)new AndroidJavaObject();
        }

        public ReturnType Call<ReturnType>(string methodName, params object[] args)
        {
            return methodName == "getPackageName" ? (ReturnType)(object)"app.example" : default(ReturnType);
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }
}
