/*
 * Root menu page that lists sections over a web view showing a full-screen background image.
 * Selecting a section builds a new MainPage, makes that section its detail and replaces the
 * application's main page with it.
 */
using ObnoTix.Models;
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
    public partial class SectionPage : PageBase<SectionPageViewModel>
    {
        public SectionPage()
        {
            InitializeComponent();

            // Only iOS gets an icon; Android and Windows Phone get null.
            Icon = Device.OnPlatform(ViewModel.IOSIcon, null, null);

			if (Device.Idiom == TargetIdiom.Phone) {
				// Phone header top padding is 50 on iOS and 20 on Android; other platforms get the
				// default zero thickness.
				headerStackLayout.Padding = Device.OnPlatform(new Thickness (10, 50, 10, 50), new Thickness (10, 20, 10, 50), default(Thickness));
            } else if (Device.Idiom == TargetIdiom.Tablet) {
                listView.RowHeight = 80;
				headerStackLayout.Padding = new Thickness (10, 200, 10, 50);
            }

            listView.ItemSelected += OnItemTapped;

			var htmlSource = new HtmlWebViewSource();
			htmlSource.Html = @"<html>
			<meta name=""viewport"" content=""width=device-width, initial-scale=1.0,  minimum-scale=1.0""> 
			<style>
				#bg {
					position: fixed;
				    top: 50%;
				    left: 50%;
				    min-width: 100%;
				    min-height: 100%;
				    width: auto;
				    height: auto;
				    z-index: -100;
				    -webkit-transform: translateX(-50%) translateY(-50%);
				    transform: translateX(-50%) translateY(-50%);
				}
			</style>
			<head>			
			</head>
			<body>
			<img src='video.gif' id='bg' style='padding-top: 0px; padding-bottom: 0px;'/>
			</body>
			</html>";

			// The base URL comes from a platform-registered IBaseUrl service and is what the
			// relative 'video.gif' path resolves against.
			htmlSource.BaseUrl = DependencyService.Get<IBaseUrl>().Get();
			webView.Source = htmlSource;
			
        }

        private void OnItemTapped (object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null) {
                return;
            }
            
            var section = listView.SelectedItem as SectionModel;
            // Selection is cleared before navigating; the null re-fire this causes returns early
            // above.
            listView.SelectedItem = null;

            var page = new MainPage ();

            page.SetSelectedItem (section);

			
            Application.Current.MainPage = page;
        }


        public ListView ListView {get{ return listView; }}
    }
}
