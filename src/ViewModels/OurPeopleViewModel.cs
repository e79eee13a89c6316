using ObnoTix.Models;
using ObnoTix.Stores;

namespace ObnoTix.ViewModels
{
    /// <summary>
    /// Only fills the header from the OurPeople section and adds nothing else, so it raises no
    /// change events.
    /// </summary>
    public class OurPeopleViewModel : ViewModelBase
    {
        public OurPeopleViewModel()
            : base((int) Model.AppMenuSectionType.OurPeople)
        {
        }
    }
}
