using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using Phone;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObnoTix.Tests
{
    /// <summary>
    /// Starts the app as the phone stand-in does and shows it on the phone's screen. Content
    /// fetches go to a proxy port on this machine where nothing listens, unless a test serves
    /// content there.
    /// </summary>
    public abstract class PhoneTest : IDisposable
    {
        protected readonly StringWriter Output = new StringWriter();
        protected Screen Screen;
        private ContentServer.ContentServer _server;

        protected PhoneTest()
        {
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + FreePort());
        }

        protected Page Shown => Screen.Shown.Last();

        protected List<object> Items => ((ListView)((ContentPage)Shown).Content).ItemsSource.Cast<object>().ToList();

        protected List<string> Opened => Program.Services.OpenedUris.Select(uri => uri.ToString()).ToList();

        protected void Start()
        {
            Screen = new Screen(Program.Start(), Output);
            Screen.Show();
        }

        protected void Do(params string[] commands)
        {
            foreach (var command in commands)
            {
                Screen.Do(command);
            }
        }

        /// <summary>
        /// Serves the folder through the content server stand-in and points the proxy at it.
        /// </summary>
        protected void Serve(string folder)
        {
            var port = FreePort();
            _server = new ContentServer.ContentServer(port, folder);
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + port);
        }

        public void Dispose()
        {
            Screen?.Dispose();
            _server?.Dispose();
        }

        private static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
