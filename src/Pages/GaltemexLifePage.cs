/*
 * Loads an image gallery from a DataService, splits it into four per-section image lists on the
 * view model, and shows the first of them in the list view. There is no stored fallback here: a
 * null gallery returns before any view model list is set.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using ObnoTix.Models;
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
	public partial class GaltemexLifePage : PageBase<GaltemexLifeViewModel>
    {
        private DataService _service;

        public GaltemexLifePage ()
		{
            InitializeComponent ();

            headerView.BindingContext = ViewModel;

            listView.ItemSelected += OnItemTapped;

            if (Device.Idiom == TargetIdiom.Tablet) {
                // Tablets get a fixed 460-unit row height; other idioms keep the list's own
                // setting.
                listView.RowHeight = 460;
            }
            
            _service = new DataService ();

            var task = Task.Run(async () => await _service.GetImageGallery ());

            var galleries = task.Result;

            if (galleries == null) {
                return;
            }

            // Each country section is matched by its exact name; a missing section leaves that
            // country's list empty.
            ViewModel.MYImages = galleries.FirstOrDefault (x => x.Section == "galtemex MY")?.Images ?? new List<ImageModel> ();
            ViewModel.THImages = galleries.FirstOrDefault (x => x.Section == "galtemex TH")?.Images ?? new List<ImageModel> ();
            ViewModel.PHImages = galleries.FirstOrDefault (x => x.Section == "galtemex PH")?.Images ?? new List<ImageModel> ();
            ViewModel.IDImages = galleries.FirstOrDefault (x => x.Section == "galtemex ID")?.Images ?? new List<ImageModel> ();

            // The list initially shows the "galtemex MY" images, or an empty list when that
            // section was absent.
            ViewModel.ListSource = new ObservableCollection<ImageModel> (ViewModel.MYImages);
        }
        

        private void OnItemTapped (object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null) {
                return;
            }
            // Clearing the selection refires ItemSelected with null, which the check above
            // ignores.
            listView.SelectedItem = null;
        }
	}
}
