/*
 * Base content page that gets its view model from a locator and opens the device browser or mail
 * client when certain messages arrive. The parameterless constructor chains to the locator
 * overload using ViewModelLocator.Current and then makes the resolved view model the binding
 * context. The locator overload alone resolves the model but leaves BindingContext unset.
 * Subscriptions are added in OnAppearing and removed in OnDisappearing, so a page reacts to
 * messages only while it is shown.
 */
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
    public abstract class PageBase<TViewModel> : ContentPage where TViewModel : IViewModel
    {
        private readonly TViewModel _viewModel;

        public PageBase() : this(ViewModelLocator.Current)
        {
            BindingContext = ViewModel;
        }

        public PageBase(IViewModelLocator viewModelLocator)
        {
            // Resolved once per page; the readonly field keeps this instance for the page's
            // lifetime.
            _viewModel = viewModelLocator.GetViewModel<TViewModel>();
        }

        public TViewModel ViewModel
        {
            get { return _viewModel; }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // MessagingCenter keys each subscription by sender type and message name, so a
            // LoadUrlInDeviceBrowser message sent under any sender type not listed here does not
            // reach this page.
            MessagingCenter.Subscribe<FooterViewModel, string>(this, "LoadUrlInDeviceBrowser", LoadUrlInBrowserHandler);
            MessagingCenter.Subscribe<JoinUsPage, string>(this, "LoadUrlInDeviceBrowser", LoadUrlInBrowserHandler);
            MessagingCenter.Subscribe<VideosPage, string>(this, "LoadUrlInDeviceBrowser", LoadUrlInBrowserHandler);
            MessagingCenter.Subscribe<FooterViewModel, string>(this, "LoadEmailClient", LoadEmailClientHandler);
            MessagingCenter.Subscribe<JoinUsViewModel, string>(this, "LoadEmailClient", LoadEmailClientHandler);
        }

        protected override void OnDisappearing()
        {
            // These calls must match the subscriptions above one for one, sender type and name
            // alike, or handlers stay registered after the page is hidden.
            MessagingCenter.Unsubscribe<FooterViewModel, string>(this, "LoadUrlInDeviceBrowser");
            MessagingCenter.Unsubscribe<JoinUsPage, string>(this, "LoadUrlInDeviceBrowser");
            MessagingCenter.Unsubscribe<VideosPage, string>(this, "LoadUrlInDeviceBrowser");
            MessagingCenter.Unsubscribe<FooterViewModel, string>(this, "LoadEmailClient");
            MessagingCenter.Unsubscribe<JoinUsViewModel, string>(this,"LoadEmailClient");
            base.OnDisappearing();
        }

        private void LoadUrlInBrowserHandler(object sender, string url)
        {
            // new Uri throws on a null, relative or malformed string. FooterViewModel drops null
            // and empty values before sending, but other senders are not filtered here.
            Device.OpenUri(new System.Uri(url));
        }

        private void LoadEmailClientHandler(object sender, string emailAddress)
        {
            // The address is appended unencoded after mailto:, so "x@y" becomes "mailto:x@y" and
            // the platform hands it to the mail app.
            Device.OpenUri(new System.Uri("mailto:" + emailAddress));
        }
    }
}
