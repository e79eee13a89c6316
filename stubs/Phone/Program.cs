// Stand-in for the phone project: it readies Xamarin.Forms as a phone's platform code does before
// LoadApplication, provides the app's IBaseUrl, and shows the app on a text screen.
using System;
using ObnoTix;
using ObnoTix.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Phone
{
    public static class Program
    {
        public static PlatformServices Services { get; private set; }

        /// <summary>
        /// Readies Forms for a phone, with a new browser that has opened nothing, and starts the app.
        /// </summary>
        public static App Start()
        {
            Services = new PlatformServices();
            Device.PlatformServices = Services;
            Device.Info = new ScreenInfo();
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();
            DependencyService.Register<IBaseUrl, BaseUrl>();
            Device.SetIdiom(TargetIdiom.Phone);
            return new App();
        }

        public static void Main()
        {
            using (var screen = new Screen(Start(), Console.Out))
            {
                screen.Run(Console.In);
            }
        }
    }

    public class SystemResources : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }

    /// <summary>
    /// The app's files are the folder that the program runs from.
    /// </summary>
    public class BaseUrl : IBaseUrl
    {
        public string Get() => new Uri(AppContext.BaseDirectory).AbsoluteUri;
    }
}
