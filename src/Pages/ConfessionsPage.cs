/*
 * Builds the confessions list by fetching confessions from a DataService, falling back to the view
 * model's store when the fetch yields null, and wrapping them in an observable collection for the
 * list view.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ObnoTix.Models;
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
	public partial class ConfessionsPage : PageBase<ConfessionsViewModel>
    {
        private readonly DataService _service;

        public ConfessionsPage ()
		{
            InitializeComponent ();

            headerView.BindingContext = ViewModel;

            listView.ItemSelected += OnItemTapped;

            _service = new DataService ();

            var task = Task.Run(async () => await _service.GetConfessions ());

            // The constructor waits here until the fetch finishes.
            var confessions = task.Result ?? ViewModel.Store.GetConfessions ();
            
            ViewModel.ListSource = new ObservableCollection<ConfessionModel> (confessions);
        }
        

        private void OnItemTapped (object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem == null) {
                return;
            }
            // Clearing the selection stops the row staying highlighted; it refires ItemSelected
            // with null, which the check above ignores.
            listView.SelectedItem = null;
        }
	}
}
