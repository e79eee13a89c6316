using System.Collections.ObjectModel;

using ObnoTix.Models;
using ObnoTix.Stores;

namespace ObnoTix.ViewModels
{
    public class SectionPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Passes Sections.Menu to the base constructor; the menu page has no entry of its own in
        /// the section list.
        /// </summary>
        public SectionPageViewModel() : base(Sections.Menu)
        {
            Title = "Menu";
            IOSIcon = "ico_navbar.png";

            DataStore ds = new DataStore();
            var source = ds.GetSections();
            ListSource = new ObservableCollection<SectionModel>();
            // Only sections with IsEnabled set reach the menu, in the order the store returns
            // them; disabled ones are dropped here, once, at construction.
            foreach (var item in source)
            {
                if (item.IsEnabled)
                    ListSource.Add(item);
            }
        }

        public string Title { get; set; }
        public string IOSIcon { get; set; }

        public ObservableCollection<SectionModel> ListSource { get; set; }
    }
}
