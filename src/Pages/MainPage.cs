/*
 * A master-detail shell whose master is a SectionPage. Its detail is replaced with a new
 * navigation page when a section is selected, either directly or through a "LoadPage" message
 * carrying a type name.
 */
using ObnoTix.Stores;
using System;
using System.Linq;
using ObnoTix.Models;
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Pages
{
    public partial class MainPage : MasterDetailPage
    {
        private readonly DataStore _store;
        private readonly SectionPage sectionPage;

        public MainPage()
        {
            InitializeComponent();

            _store = new DataStore();

			sectionPage = new SectionPage();

            Master = sectionPage;
            Detail = new NavigationPage(new SectionPage());
        }

        internal void SetSelectedItem(SectionModel selectedItem)
        {
			// The section's TargetType is created by reflection, so it needs a public
			// parameterless constructor, and the cast throws unless the type derives from Page.
			Detail = new NavigationPage((Page)Activator.CreateInstance(selectedItem.TargetType));

            sectionPage.ListView.SelectedItem = null;
            IsPresented = false;
        }

		protected override void OnAppearing ()
		{
			base.OnAppearing ();

			MessagingCenter.Subscribe<JoinUsFooterViewModel, string> (this, "LoadPage", (JoinUsFooterViewModel sender, string type) => {

				var targetType = Type.GetType(type);

				var section = _store.GetSections().FirstOrDefault(x => x.TargetType == targetType);

				// A type name matching no section is ignored.
				if(section == null) {
					return;
				}

				SetSelectedItem(section);
			});
		}

		protected override void OnDisappearing ()
		{
			MessagingCenter.Unsubscribe<JoinUsFooterViewModel, string> (this, "LoadPage");
			base.OnDisappearing ();
		}
    }
}
