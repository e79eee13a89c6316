// Stand-in for the phone's Xamarin.Forms platform services: an Android phone whose main thread is
// the caller's, whose browser and mail client print what they are asked to open.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public class PlatformServices : IPlatformServices
    {
        /// <summary>
        /// Every URI the app asked the phone to open, in order.
        /// </summary>
        public List<Uri> OpenedUris { get; } = new List<Uri>();

        public bool IsInvokeRequired => false;

        public string RuntimePlatform => Device.Android;

        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public void OpenUriAction(Uri uri)
        {
            OpenedUris.Add(uri);
            Console.WriteLine("open " + uri);
        }

        public void BeginInvokeOnMainThread(Action action) => action();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 12;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                default: return 14;
            }
        }

        public Ticker CreateTicker() => throw new NotSupportedException();

        public string GetHash(string input) => throw new NotSupportedException();

        public string GetMD5Hash(string input) => throw new NotSupportedException();

        public Color GetNamedColor(string name) => throw new NotSupportedException();

        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();

        public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();

        public IIsolatedStorageFile GetUserStoreForApplication() => new Store();

        public void QuitApplication() => throw new NotSupportedException();

        public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
    }

    /// <summary>
    /// The app's own storage, in memory: UriImageSource makes its cache folder here on first use.
    /// No renderer here loads an image, so no file is ever written.
    /// </summary>
    public class Store : IIsolatedStorageFile
    {
        private readonly HashSet<string> _directories = new HashSet<string>();

        public Task CreateDirectoryAsync(string path)
        {
            _directories.Add(path);
            return Task.CompletedTask;
        }

        public Task<bool> GetDirectoryExistsAsync(string path) => Task.FromResult(_directories.Contains(path));

        public Task<bool> GetFileExistsAsync(string path) => throw new NotSupportedException();

        public Task<DateTimeOffset> GetLastWriteTimeAsync(string path) => throw new NotSupportedException();

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access) => throw new NotSupportedException();

        public Task<Stream> OpenFileAsync(string path, FileMode mode, FileAccess access, FileShare share) => throw new NotSupportedException();
    }

    /// <summary>
    /// The screen's size as a phone reports it; master-detail pages read it on a tablet or desktop
    /// to choose between split and popover menus.
    /// </summary>
    public class ScreenInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);

        public override Size ScaledScreenSize => new Size(360, 640);

        public override double ScalingFactor => 3;
    }
}
