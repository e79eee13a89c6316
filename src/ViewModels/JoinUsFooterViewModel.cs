/*
 * Exposes two footer label strings and a command that a bound view can run to ask for another
 * page. The string setters and the command setter raise PropertyChanged only when the value
 * actually changes. Running LoadPageCommand forwards its string parameter through MessagingCenter
 * under the "LoadPage" message, and whichever object subscribed for that sender type and message
 * decides what to load.
 */
using System;
using Xamarin.Forms;
using ObnoTix.Models;

namespace ObnoTix.ViewModels
{

    public class JoinUsFooterViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        string _joinUsText;
        string _letsplayText;
   
        public string joinUsText
        {
            get { return _joinUsText; }
            set
            {
                // The comparison is ordinal, so a new value that differs only in letter case still
                // counts as a change and raises a notification.
                if (string.Equals(_joinUsText, value, StringComparison.Ordinal))
                    return;
                _joinUsText = value;
                OnPropertyChanged("joinUsText");
            }
        }

        public string letsplayText
        {
            get { return _letsplayText; }
            set
            {
                if (string.Equals(_letsplayText, value, StringComparison.Ordinal))
                    return;
                _letsplayText = value;
                OnPropertyChanged("letsplayText");
            }
        }

        System.Windows.Input.ICommand _LoadPageCommand;
        public System.Windows.Input.ICommand LoadPageCommand
        {
            get { return _LoadPageCommand; }
            private set
            {
                if (value != _LoadPageCommand)
                {
                    _LoadPageCommand = value;
                    OnPropertyChanged("LoadPageCommand");
                }
            }
        }

        public JoinUsFooterViewModel()
        {
            joinUsText = "JOIN THE GALTEMEX TEAM";
            letsplayText = "Let's Play";
            // Command<string> passes the binding's CommandParameter in as target. If nothing has
            // subscribed for JoinUsFooterViewModel with "LoadPage", the send reaches no receiver.
            LoadPageCommand = new Command<string>(target => {
                MessagingCenter.Send<JoinUsFooterViewModel, string>(this, "LoadPage",  target);
            });
        }

        // Declare the PropertyChanged event.
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public virtual void OnPropertyChanged (string propertyName)
        {
            // Copying the event to a local stops a handler that is removed between the null check
            // and the call from causing a null reference.
            var handler = PropertyChanged;
            if (handler != null)
                handler (this, new System.ComponentModel.PropertyChangedEventArgs (propertyName));
        }


    }
}
