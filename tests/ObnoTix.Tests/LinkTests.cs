/*
 * Checks that links reach the phone's browser or mail client only through the page on show. It
 * covers a picked video or office, the email and footer buttons, and blank footer links, which
 * open nothing. It also checks that Let's Play opens JoinUsPage inside the detail.
 */
using System.Linq;
using ObnoTix.Pages;
using ObnoTix.Stores;
using ObnoTix.ViewModels;
using Xamarin.Forms;
using Xunit;

namespace ObnoTix.Tests
{
    public class LinkTests : PhoneTest
    {
        private readonly DataStore _store = new DataStore();

        [Fact]
        public void PickingAVideoOrAnOfficeAndTheEmailButtonOpenTheirLinks()
        {
            Start();

            // Picks the second video, then the third office, then taps the button whose text holds
            // jobs@, and each step adds one opened URI in that order.
            Do("6", "2", "menu", "7", "3", "tap jobs@");

            Assert.Equal(new[] { _store.GetVideos()[1].VideoUrl, _store.GetOffices()[2].LocationUrl, "mailto:" + _store.EmailAddress }, Opened);
        }

        [Fact]
        public void FooterLinksOpenTheirAddressesAndBlankOnesNothing()
        {
            Start();
            var footer = ViewModelLocator.Current.GetViewModel<FooterViewModel>();

            Do("5", "tap Facebook", "tap " + _store.EmailAddress);
            // An empty URL and a null address must add nothing to the opened list.
            footer.LoadUrlCommand.Execute("");
            footer.LoadEmailCommand.Execute(null);

            Assert.Equal(new[] { _store.FacebookUrl, "mailto:" + _store.EmailAddress }, Opened);
        }

        [Fact]
        public void LetsPlayInASectionFooterShowsTheJoinUsPage()
        {
            Start();

            Do("2", "tap Let's Play");

            var main = Assert.IsType<MainPage>(Application.Current.MainPage);
            Assert.IsType<JoinUsPage>(((NavigationPage)main.Detail).CurrentPage);
            // Shown[1] is the detail's navigation page, so the join page is pushed inside it
            // rather than replacing the main page.
            Assert.Same(main.Detail, Screen.Shown[1]);
        }

        [Fact]
        public void APageThatHasDisappearedOpensNoLink()
        {
            Start();
            Do("6");
            var videos = Shown;

            Do("menu");
            MessagingCenter.Send((VideosPage)videos, "LoadUrlInDeviceBrowser", _store.GetVideos()[0].VideoUrl);

            // Only the menu, the page now on show, opens it.
            Assert.Equal(new[] { _store.GetVideos()[0].VideoUrl }, Opened);
        }
    }
}
