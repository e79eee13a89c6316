/*
 * Opens a tapped office's LocationUrl by sending it as a LoadUrlInDeviceBrowser message, then
 * clears the selection so the same row can be picked again.
 */
using ObnoTix.Models;
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
    public partial class JoinUsPage : PageBase<JoinUsViewModel>
    {
        public JoinUsPage ()
        {
            InitializeComponent ();

            listView.ItemSelected += OnItemTapped;
        }

        private void OnItemTapped (object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection below raises ItemSelected again with null, and this return
            // ends that second pass.
            if (e.SelectedItem == null) {
                return;
            }

            var office = listView.SelectedItem as JoinUsModel;

            // The office's map link opens outside the app, as a picked video does.
            MessagingCenter.Send(this, "LoadUrlInDeviceBrowser", office.LocationUrl);

            listView.SelectedItem = null;
        }
    }
}
