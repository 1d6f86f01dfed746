// Stand-in for UnityEngine.WWW: a real HTTP GET done in the background (or a read of a local file for
// file:// URLs and paths, done at once); the first look at isDone waits for it to end, so that a run does
// not depend on how fast the network answers. error is set on failure. Each request has a client of its
// own, which takes the proxy (HTTP_PROXY, or HttpClient.DefaultProxy) in force when it is made. A host's
// address is looked up once a run: a name server that answers late now and then would stall a frame.
// Images read this way become blank textures of the image's size. Also the Android bridge
// (AndroidJavaObject, AndroidJavaClass), which answers the app's package name.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        static readonly ConcurrentDictionary<string, Task<IPAddress[]>> addresses = new ConcurrentDictionary<string, Task<IPAddress[]>>();
        readonly Task<Tuple<byte[], string>> request;

        public WWW(string url)
        {
            request = Fetch(url);
        }

        public bool isDone { get { request.Wait(); return true; } }

        // The request's client is let go as the request ends: nothing is left to free.
        public void Dispose() { }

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
                    return Tuple.Create(File.ReadAllBytes(path), (string)null);
                }
                using (var client = new HttpClient(new SocketsHttpHandler { ConnectCallback = Connect }) { Timeout = TimeSpan.FromSeconds(10) })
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

        static async ValueTask<Stream> Connect(SocketsHttpConnectionContext context, System.Threading.CancellationToken token)
        {
            var found = await addresses.GetOrAdd(context.DnsEndPoint.Host, Dns.GetHostAddressesAsync).ConfigureAwait(false);
            var socket = new Socket(SocketType.Stream, ProtocolType.Tcp) { NoDelay = true };
            try
            {
                await socket.ConnectAsync(found, context.DnsEndPoint.Port, token).ConfigureAwait(false);
                return new NetworkStream(socket, true);
            }
            catch
            {
                socket.Dispose();
                throw;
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
