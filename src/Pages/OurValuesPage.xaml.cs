/*
 * Undoes each row selection at once, so no row stays highlighted and the pick leads to nothing
 * further.
 */
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
    public partial class OurValuesPage : PageBase<OurValuesViewModel>
    {
        public OurValuesPage ()
        {
            InitializeComponent ();

            listView.ItemSelected += OnItemTapped;
        }

        private void OnItemTapped (object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null below re-enters this handler with null, which returns
            // here.
            if (e.SelectedItem == null) {
                return;
            }
            listView.SelectedItem = null;
        }
    }
}
