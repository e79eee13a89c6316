/*
 * Supplies the footer's social links and contact address and turns taps into messages that a shown
 * page acts on. The constructor copies five values from a new DataStore, then builds two commands.
 * These send LoadUrlInDeviceBrowser or LoadEmailClient with FooterViewModel as sender type,
 * matching PageBase's subscriptions. A null or empty command argument sends nothing. Each setter
 * compares with the old value first and raises PropertyChanged only on a real change.
 */
using ObnoTix.Stores;
using System;
using System.ComponentModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace ObnoTix.ViewModels
{
    /// <summary>
    /// Reference comparison decides whether the event is raised.
    /// </summary>
    public class FooterViewModel:INotifyPropertyChanged
    {
        private ICommand _loadUrlCommand;
        private ICommand _loadEmailCommand;
        string _facebookUrl;
        string _twitterUrl;
        string _linkedInUrl;
        string _youtubeUrl;
        string _emailAddress;

        public FooterViewModel()
        {
            // A new DataStore is created for each footer. The values are read once here and are
            // not refreshed later.
            var dataStore = new DataStore();
            this.FacebookUrl = dataStore.FacebookUrl;
            this.TwitterUrl = dataStore.TwitterUrl;
            this.LinkedInUrl = dataStore.LinkedInUrl;
            this.YoutubeUrl = dataStore.YoutubeUrl;
            this.EmailAddress = dataStore.EmailAddress;

            // The command parameter is passed unchanged as the message payload, whichever URL
            // property the view binds to it.
            LoadUrlCommand = new Xamarin.Forms.Command<string>(url =>
            {
                if (String.IsNullOrEmpty(url))
                {
                    return;
                }
                // The generic sender type must be FooterViewModel to match PageBase's
                // subscription; with any other sender type the message reaches no handler.
                MessagingCenter.Send<FooterViewModel, string>(this, "LoadUrlInDeviceBrowser", url);
            });

            LoadEmailCommand = new Xamarin.Forms.Command<string>(emailAddress =>
            {
                if (String.IsNullOrEmpty(emailAddress))
                {
                    return;
                }
                MessagingCenter.Send<FooterViewModel, string>(this, "LoadEmailClient", emailAddress);
            });
        }

        public ICommand LoadUrlCommand
        {
            get
            {
                return _loadUrlCommand;
            }
            // The setter is private, so the commands are assigned only in the constructor.
            private set
            {
                if (_loadUrlCommand == value)
                {
                    return;
                }
                _loadUrlCommand = value;
                OnPropertyChanged("LoadUrlCommand");
            }
        }

        public ICommand LoadEmailCommand
        {
            get
            {
                return _loadEmailCommand;
            }
            private set
            {
                if (_loadEmailCommand == value)
                {
                    return;
                }
                _loadEmailCommand = value;
                OnPropertyChanged("LoadEmailCommand");
            }
        }

        public string FacebookUrl
        {
            get
            {
                return _facebookUrl;
            }
            set
            {
                // Ordinal comparison: a value that differs only in letter case still counts as a
                // change and raises the event.
                if (String.Equals(_facebookUrl, value, StringComparison.Ordinal))
                {
                    return;
                }
                _facebookUrl = value;
                OnPropertyChanged("FacebookUrl");
            }
        }

        public string TwitterUrl
        {
            get
            {
                return _twitterUrl;
            }
            set
            {
                if (string.Equals(_twitterUrl, value, StringComparison.Ordinal))
                {
                    return;
                }
                _twitterUrl = value;
                OnPropertyChanged("TwitterUrl");
            }
        }

        public string LinkedInUrl
        {
            get
            {
                return _linkedInUrl;
            }
            set
            {
                if (string.Equals(_linkedInUrl, value, StringComparison.Ordinal))
                {
                    return;
                }
                _linkedInUrl = value;
                OnPropertyChanged("LinkedInUrl");
            }
        }

        public string YoutubeUrl
        {
            get
            {
                return _youtubeUrl;
            }
            set
            {
                if (string.Equals(_youtubeUrl, value, StringComparison.Ordinal))
                {
                    return;
                }
                _youtubeUrl = value;
                OnPropertyChanged("YoutubeUrl");
            }
        }

        public string EmailAddress
        {
            get
            {
                return _emailAddress;
            }
            set
            {
                if (string.Equals(_emailAddress, value, StringComparison.Ordinal))
                {
                    return;
                }
                _emailAddress = value;
                OnPropertyChanged("EmailAddress");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local before the null check avoids a null call if the last
        /// handler is removed between the check and the invocation.
        /// </summary>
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
