/*
 * Code-behind for a page whose list clears its selection straight after each pick, so no row stays
 * highlighted.
 */
using Xamarin.Forms;

namespace ObnoTix.Pages
{
	public partial class OurCorePage : PageBase<ObnoTix.ViewModels.OurCoreViewModel>
	{
		public OurCorePage()
		{
			InitializeComponent();
			listView.ItemSelected += OnItemTapped;
		}

		void OnItemTapped(object sender, SelectedItemChangedEventArgs e)
		{
			// Clearing SelectedItem raises ItemSelected again with a null item, and this return
			// ends that second call.
			if (e.SelectedItem == null) return;
			listView.SelectedItem = null;
		}

	}
}
