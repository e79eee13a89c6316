// Stand-in for the company's content server: answers a GET for galtemexLife.json, confessions.json
// or videos.json with that file from a folder, and 404 for anything else. The app reaches it
// through the standard proxy setting (http_proxy), so its own addresses stay as they are.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace ContentServer
{
    public sealed class ContentServer : IDisposable
    {
        private static readonly string[] Files = { "galtemexLife.json", "confessions.json", "videos.json" };

        private readonly HttpListener _listener = new HttpListener();
        private readonly string _folder;

        /// <summary>
        /// Starts serving the files of the folder on every address of this machine at the port.
        /// </summary>
        public ContentServer(int port, string folder)
        {
            _folder = folder;
            _listener.Prefixes.Add("http://+:" + port + "/");
            _listener.Start();
            Task.Run(Serve);
        }

        public static void Main(string[] args)
        {
            var port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            using (new ContentServer(port, Path.Combine(AppContext.BaseDirectory, "content")))
            {
                Console.WriteLine("Content server on port " + port);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException)
                {
                    return;
                }

                var name = Files.FirstOrDefault(file => context.Request.HttpMethod == "GET" && context.Request.Url.AbsolutePath.EndsWith(file));
                var path = name == null ? null : Path.Combine(_folder, name);
                if (path != null && File.Exists(path))
                {
                    var body = File.ReadAllBytes(path);
                    context.Response.ContentType = "application/json";
                    await context.Response.OutputStream.WriteAsync(body, 0, body.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }
    }
}
