/*
 * Holds content text, country section names and image lists for a page, and registers with the
 * base class under Sections.galtemexLife. The constructor copies strings from Store into new
 * lists, then sets four empty per-country image lists and an empty observable ListSource. Nothing
 * in this class fills the image lists or moves items into ListSource. Each setter raises
 * PropertyChanged only when a different instance is assigned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ObnoTix.Models;
using Xamarin.Forms;

namespace ObnoTix.ViewModels
{
    public class GaltemexLifeViewModel : ViewModelBase, INotifyPropertyChanged
    {
        IList<string> _galtemexLifeContents;
        IList<string> _countries;
        ObservableCollection<ImageModel> _listSource;

        /// <summary>
        /// One list per country suffix. Each starts empty and is separate from ListSource.
        /// </summary>
        IList<ImageModel> _imagesMY;
        IList<ImageModel> _imagesTH;
        IList<ImageModel> _imagesPH;
        IList<ImageModel> _imagesID;

        public GaltemexLifeViewModel():base(Sections.galtemexLife)
        {
            // new List copies the sequence once, so the list can be edited without touching what
            // Store returned. A null result from Store would throw here.
            GaltemexLifeContents = new List<string>(Store.GetGaltemexLifeContents());
            Countries = new List<string>(Store.GetGaltemexLifeSections());
            MYImages = new List<ImageModel>();
            THImages = new List<ImageModel>();
            PHImages = new List<ImageModel>();
            IDImages = new List<ImageModel>();

            // Starts empty; a bound view sees later item additions through the collection's own
            // events, without any ListSource notification.
            ListSource = new ObservableCollection<ImageModel>();
        }

        public IList<string> GaltemexLifeContents
        {
            get
            {
                return _galtemexLifeContents;
            }

            set
            {
                // Reference comparison: assigning a new list with the same items still raises the
                // event, while mutating the current list raises none.
                if (_galtemexLifeContents == value)
                {
                    return;
                }
                _galtemexLifeContents = value;
                OnPropertyChanged("GaltemexLifeContents");
            }
        }

        public IList<string> Countries
        {
            get
            {
                return _countries;
            }

            set
            {
                if (_countries == value)
                {
                    return;
                }
                _countries = value;
                OnPropertyChanged("Countries");
            }
        }

        public ObservableCollection<ImageModel> ListSource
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

        /// <summary>
        /// These are plain lists that send no change events, so a bound view refreshes only when
        /// the whole list is swapped through this setter.
        /// </summary>
        public IList<ImageModel> MYImages
        {
            get
            {
                return _imagesMY;
            }

            set
            {
                if (_imagesMY == value)
                {
                    return;
                }
                _imagesMY = value;
                OnPropertyChanged("MYImages");
            }
        }

        public IList<ImageModel> THImages
        {
            get
            {
                return _imagesTH;
            }

            set
            {
                if (_imagesTH == value)
                {
                    return;
                }
                _imagesTH = value;
                OnPropertyChanged("THImages");
            }
        }

        public IList<ImageModel> PHImages
        {
            get
            {
                return _imagesPH;
            }

            set
            {
                if (_imagesPH == value)
                {
                    return;
                }
                _imagesPH = value;
                OnPropertyChanged("PHImages");
            }
        }

        public IList<ImageModel> IDImages
        {
            get
            {
                return _imagesID;
            }

            set
            {
                if (_imagesID == value)
                {
                    return;
                }
                _imagesID = value;
                OnPropertyChanged("IDImages");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The delegate is read into a local once, so the null check and the call use the same
        /// handler.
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
