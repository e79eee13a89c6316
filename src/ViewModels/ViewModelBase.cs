/*
 * Base for section view models: given a section index, it creates a DataStore and copies that
 * section's title, description and header image name into the header properties.
 */
using System.ComponentModel;

using ObnoTix.Stores;
using ObnoTix.Models;

namespace ObnoTix.ViewModels
{
    public abstract class ViewModelBase : IViewModel
    {
        private readonly DataStore _store;

        public ViewModelBase()
        { }

        public ViewModelBase(int sectionIndex)
        {
            _store = new DataStore();

            // A negative index keeps the store but leaves the header properties null, and the
            // parameterless constructor leaves Store null as well.
            if (sectionIndex < 0)
            {
                //do not set any header details
                return;
            }

            var section = _store.GetSections()[sectionIndex];
            this.HeaderText = section.Title;
            this.HeaderDescriptionText = section.Description;
            this.HeaderImageSource = section.HeaderImageFilename;

        }

        public string HeaderText { get; set; }
        public string HeaderDescriptionText { get; set; }
        public string HeaderImageSource { get; set; }

        public DataStore Store { get { return _store; } }
    }
}
