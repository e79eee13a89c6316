/*
 * Holds a video list for its section that starts empty; nothing in this class adds items, so rows
 * appear only if other code fills ListSource or replaces it.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace ObnoTix.ViewModels
{
    public class VideosViewModel : ViewModelBase, INotifyPropertyChanged
    {
        private ObservableCollection<VideoModel> _listSource;

        public VideosViewModel()
            : base(Models.Sections.Videos)
        {
            this.ListSource = new ObservableCollection<VideoModel>();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<VideoModel> ListSource
        {
            get
            {
                return this._listSource;
            }

            set
            {
                // Reference comparison: replacing the list with a new instance notifies bindings,
                // but reassigning the same one does not.
                if (this._listSource == value)
                {
                    return;
                }

                this._listSource = value;
                this.OnPropertyChanged("ListSource");
            }
        }

        /// <summary>
        /// Raises the event synchronously on the calling thread.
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
