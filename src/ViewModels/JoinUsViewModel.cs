/*
 * Supplies a list of office entries and an email address read from a DataStore. It also offers a
 * command that passes a target string to MessagingCenter under the LoadEmailClient name rather
 * than opening anything itself. The base constructor fills the header from the section list before
 * this constructor's body runs. Each setter skips an unchanged value and otherwise raises
 * PropertyChanged with the property's name.
 */
using System.ComponentModel;
using System.Windows.Input;

using ObnoTix.Models;
using ObnoTix.Stores;

using Xamarin.Forms;

namespace ObnoTix.ViewModels
{
    public class JoinUsViewModel : ViewModelBase, INotifyPropertyChanged
    {
        private System.Collections.ObjectModel.ObservableCollection<JoinUsModel> _listSource;
        private string _emailUsLink;
        private ICommand _loadEmailCommand;

        public JoinUsViewModel()
            : base(Sections.JoinUs)
        {
            // The list and email address come from this local DataStore rather than from the base
            // class's Store property.
            var dataStore = new DataStore();
            this.ListSource = new System.Collections.ObjectModel.ObservableCollection<JoinUsModel>(dataStore.GetOffices());
            this.EmailUsLink = dataStore.EmailAddress;

            // The command parameter is the target string supplied by whatever binds the command,
            // and it reaches any subscriber registered for LoadEmailClient with this sender type.
            this.LoadEmailCommand = new Command<string>(
                (target) =>
                    {
                        MessagingCenter.Send(this, PageNavigationMessage.LoadEmailClient, target);
                    });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public System.Collections.ObjectModel.ObservableCollection<JoinUsModel> ListSource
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

        public string EmailUsLink
        {
            get
            {
                return this._emailUsLink;
            }

            set
            {
                if (this._emailUsLink == value)
                {
                    return;
                }

                this._emailUsLink = value;
                this.OnPropertyChanged("EmailUsLink");
            }
        }

        public ICommand LoadEmailCommand
        {
            get
            {
                return this._loadEmailCommand;
            }

            private set
            {
                if (this._loadEmailCommand == value)
                {
                    return;
                }

                this._loadEmailCommand = value;
                this.OnPropertyChanged("LoadEmailCommand");
            }
        }

        public virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null to invoke.
            var handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
