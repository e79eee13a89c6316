/*
 * Exposes the values list for its section as an ObservableCollection built from the base class's
 * Store, while the base constructor fills in the header.
 */
using System.ComponentModel;

using ObnoTix.Models;
using ObnoTix.Stores;

namespace ObnoTix.ViewModels
{
    public class OurValuesViewModel : ViewModelBase, INotifyPropertyChanged
    {
        private System.Collections.ObjectModel.ObservableCollection<OurValueModel> _listSource;

        public OurValuesViewModel()
            : base(Sections.OurValues)
        {
            // Store is already set here because the base constructor creates it before this body
            // runs, and the rows are copied into a new collection.
            this.ListSource = new System.Collections.ObjectModel.ObservableCollection<OurValueModel>(Store.GetOurValues());

        }

        public event PropertyChangedEventHandler PropertyChanged;

        public System.Collections.ObjectModel.ObservableCollection<OurValueModel> ListSource
        {
            get
            {
                return this._listSource;
            }

            set
            {
                if (this._listSource == value)
                {
                    return;
                }

                this._listSource = value;
                this.OnPropertyChanged("ListSource");
            }
        }

        /// <summary>
        /// The local copy avoids calling a handler that was removed between the null check and the
        /// call.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
