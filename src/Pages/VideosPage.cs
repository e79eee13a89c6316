/*
 * Lists videos fetched from a DataService, using the view model's store when the fetch returns
 * null. Tapping a video sends its URL in a message so it can be opened in the device browser.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ObnoTix.Models;
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
	public partial class VideosPage : PageBase<VideosViewModel>
    {
        private readonly DataService _service;

        public VideosPage ()
		{
            InitializeComponent ();

            headerView.BindingContext = ViewModel;            

            listView.ItemSelected += OnItemTapped;

            if (Device.Idiom == TargetIdiom.Tablet) {
                // Tablets use fixed 345-unit rows.
                listView.RowHeight = 345;
            }
			
            _service = new DataService ();

            var task = Task.Run(async () => await _service.GetVideos ());
			
            var videos = task.Result ?? ViewModel.Store.GetVideos ();

            ViewModel.ListSource = new ObservableCollection<VideoModel> (videos);
        }
        

        private void OnItemTapped (object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null) {
                return;
            }

            var video = listView.SelectedItem as VideoModel;
            
            // Opening the URL is left to whatever MessagingCenter subscriber listens for
            // "LoadUrlInDeviceBrowser" from VideosPage.
            MessagingCenter.Send(this, "LoadUrlInDeviceBrowser", video.VideoUrl);

            listView.SelectedItem = null;
        }
	}
}
