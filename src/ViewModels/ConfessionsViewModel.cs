/*
 * Holds the observable list of confession entries for a list view and registers with the base
 * class under Sections.Confessions. It starts with an empty collection. PropertyChanged fires only
 * when ListSource is replaced by a different instance, and item additions and removals notify
 * through the collection itself.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using ObnoTix.Models;
using Xamarin.Forms;

namespace ObnoTix.ViewModels
{
    public class ConfessionsViewModel : ViewModelBase, INotifyPropertyChanged
    {
        ObservableCollection<ConfessionModel> _listSource;

        public ConfessionsViewModel():base(Sections.Confessions)
        {
            ListSource = new ObservableCollection<ConfessionModel>();    
        }

        public ObservableCollection<ConfessionModel> ListSource
        {
            get
            {
                return _listSource;
            }

            set
            {
                if (_listSource == value)
                {
                    return;
                }
                _listSource = value;
                OnPropertyChanged("ListSource");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
