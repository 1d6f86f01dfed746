// Stand-in for the maker's remote ad server (http://adpercentage.example/rapc.php and ravc.php,
// ?name=…&version=…&type=…): it answers each request with the value set for its type, or 0 for a type
// that has none. It is reached as an HTTP proxy (HTTP_PROXY=http://localhost:PORT), so the game's URLs
// stay as they are. Start: `AdServer PORT [TYPE=VALUE | FILE]...`, a FILE holding TYPE=VALUE lines.
// A value is served as given, a non-number too.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

public static class AdServer
{
    public static void Main(string[] args)
    {
        var answers = new Dictionary<string, string>();
        foreach (var line in args.Skip(1).SelectMany(a => a.Contains('=') ? new[] { a } : File.ReadAllLines(a)))
        {
            var pair = line.Split('=', 2);
            if (pair.Length == 2) answers[pair[0].Trim()] = pair[1].Trim();
        }
        Start(int.Parse(args[0]), answers);
        Console.WriteLine("AdServer on port " + args[0] + ": " + string.Join(" ", answers.Select(a => a.Key + "=" + a.Value)));
        Thread.Sleep(Timeout.Infinite);
    }

    // Serves in the background until the listener is stopped; the answers are read at each request.
    public static HttpListener Start(int port, IDictionary<string, string> answers)
    {
        var listener = new HttpListener();
        // Any host: as a proxy it is asked for http://adpercentage.example/...
        listener.Prefixes.Add("http://+:" + port + "/");
        listener.Start();
        Task.Run(() =>
        {
            while (listener.IsListening)
            {
                var context = listener.GetContext();
                string answer;
                if (!answers.TryGetValue(context.Request.QueryString["type"] ?? "", out answer)) answer = "0";
                Console.WriteLine("AdServer " + context.Request.Url.AbsolutePath + " " + context.Request.QueryString["type"] + " -> " + answer);
                var body = Encoding.UTF8.GetBytes(answer);
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        });
        return listener;
    }
}
