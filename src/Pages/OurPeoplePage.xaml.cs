/*
 * Clears every row selection as soon as it is made, so no row stays selected and the page does
 * nothing else with the pick.
 */
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
    public partial class OurPeoplePage : PageBase<OurPeopleViewModel>
    {
        public OurPeoplePage ()
        {
            InitializeComponent ();

            listView.ItemSelected += OnItemTapped;
        }

        private void OnItemTapped (object sender, SelectedItemChangedEventArgs e)
        {
            // Resetting SelectedItem below fires this handler again with null, which stops here.
            if (e.SelectedItem == null) {
                return;
            }
            listView.SelectedItem = null;
        }
    }
}
