/*
 * Starts the application with a SectionPage as its root page; the start, sleep and resume
 * lifecycle hooks do nothing.
 */
using Xamarin.Forms;
using ObnoTix.Pages;

namespace ObnoTix
{
    public partial class App : Application
	{
		public App ()
		{ 
			InitializeComponent();

			MainPage = new SectionPage();
		}

        protected override void OnStart ()
        {
        }

        protected override void OnSleep ()
        {
        }

        protected override void OnResume ()
        {
        }
    }
}
