/*
 * Holds the fixed text, the feature list and the image addresses for the core section, all
 * assigned once in the constructor. Header text comes from the base class, which looks up the
 * section by index before this constructor's body runs. Each public property wraps a private
 * field, and its setter returns early on an equal value and otherwise raises PropertyChanged, so
 * bound views refresh if a value is replaced later. During construction no handler can be attached
 * yet, so those first notifications do nothing.
 */
using System.Linq;
using System.ComponentModel;
using System.Windows.Input;

using ObnoTix.Models;
using ObnoTix.Stores;

namespace ObnoTix.ViewModels
{
    public class OurCoreViewModel : ViewModelBase, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields, written only through the matching property setters so change
        /// notifications stay in step with the stored values.
        /// </summary>
        private string _topSummary;
        private string _thatsText;
        private string _ourVision;
        private string _ourVisionSummary;
        private string _ourPromise;
        private string _ourPromiseSummary;
        private string _boom;
        private string _ourProduct;
        private string _ourProductSummary;
        /// <summary>
        /// Feature rows built from OurCoreModel.Features; the surrounding fields are plain display
        /// strings.
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<OurCoreFeatureModel> _listSource;
        private string _ourVisionImageUrl;
        private string _ourPromiseImageUrl;
        /// <summary>
        /// Image address fields, each holding one web address string assigned in the constructor.
        /// </summary>
        private string _galtemexScreenImageUrl;
        private string _devicesImageUrl;
        private string _galtemexFamilyImageUrl;

        /// <summary>
        /// Assigns every property in turn; the order does not matter because no setter reads
        /// another property.
        /// </summary>
        public OurCoreViewModel()
            : base(Sections.OurCore)
        {
            // TopSummary is set first, and its value is a single paragraph with no embedded line
            // breaks.
            this.TopSummary = "Imagine being able to access a crazy huge selection of THOUSANDS of TV shows, movies and more. From all over the globe - shows from Hollywood and Hong Kong, Seoul and Shanghai, Thailand and Tokyo… And imagine being able to watch it wherever you want, whenever you want, 24/7 on your phone, laptop, tablet or TV. You can even download and watch it offline. All for less than the price of a cup of coffee.";
            this.ThatsText = "THAT'S";
            this.OurVision = "Our Vision";
            // Embedded newline sequences split this text into paragraphs, and some of the lines
            // between them hold a single space.
            this.OurVisionSummary = "To be the new face of entertainment, bring the world’s best content to people, localized to each market, at a price that everyone can afford. Ultimately, to lead the internet entertainment revolution in emerging markets, redefining television for 1 billion people.\n \n \nBUT WHY EMERGING MARKETS?\n \n“WHY NOT?”, says our bratty/curious inner-child. Because the truth is, there’s a bigger purpose to all of this. Focusing on emerging markets means we can TRULY make a difference and enrich lives. Introducing an enjoyable service that attracts people will open them up to the amazing wonders of Internet connectivity and services.\n \nBecause it’s not an easy feat and we relish the challenge. Creating a world-class Internet TV product that can work within the limitations of infrastructure and device constraints; convenient payment options that are relevant and accessible; and a personalised service that really connects with each individual in different markets, are all really fun obstacles to overcome.\n\nBecause the opportunity and potential for growth in emerging markets is abso-farkin-lutely mind-blowing!";
            this.OurPromise = "Our Promise";
            this.OurPromiseSummary = "We are willing to do the enormous amount of scrappy work necessary to put people in the driving seat of entertainment. Your entertainment, your rules. We’ll use the power of the Internet to give people total control of how they discover and consume entertainment; The ability to access amazing content at an incredibly affordable price, on every device you own.\n";
            // Short captions kept as their own properties, separate from the summary paragraphs.
            this.Boom = "Boom.";
            this.OurProduct = "Our Product";
            this.OurProductSummary = "It's pretty dope.";

            // The collection is assigned empty and then filled, so the items arrive as
            // collection-change events on the new instance rather than as a ListSource property
            // change.
            this.ListSource = new System.Collections.ObjectModel.ObservableCollection<OurCoreFeatureModel>();
            // Rows follow the enumeration order of Features; each entry's Key becomes the row
            // Title and its Value the Subtitle, so an entry ("A", "B") yields Title "A" and
            // Subtitle "B".
            foreach (var feature in OurCoreModel.Features)
            {
                this.ListSource.Add(new OurCoreFeatureModel
                {
                    Title = feature.Key,
                    Subtitle = feature.Value
                });
            }

            // Image addresses are stored as plain strings, and turning them into images is left to
            // whatever binds these properties.
            this.OurVisionImageUrl = "http://www.culture-site.example/images/img_ourvision.jpg";
            this.OurPromiseImageUrl = "http://www.culture-site.example/images/img_promise.png";
            this.GaltemexScreenImageUrl = "http://www.culture-site.example/images/img_appscreen.jpg";
            this.DevicesImageUrl = "http://www.culture-site.example/images/img_devices.png";
            this.GaltemexFamilyImageUrl = "http://www.culture-site.example/images/img_family.jpg";
        }

        /// <summary>
        /// Declared in this class rather than in ViewModelBase, so only this class's
        /// OnPropertyChanged raises it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        public string TopSummary
        {
            get
            {
                return this._topSummary;
            }

            set
            {
                // String == compares contents ordinally, so assigning the same text again raises
                // no event.
                if (this._topSummary == value)
                {
                    return;
                }

                this._topSummary = value;
                this.OnPropertyChanged("TopSummary");
            }
        }

        public string ThatsText
        {
            get
            {
                return this._thatsText;
            }

            set
            {
                if (this._thatsText == value)
                {
                    return;
                }

                this._thatsText = value;
                this.OnPropertyChanged("ThatsText");
            }
        }

        /// <summary>
        /// Heading text; its body is in OurVisionSummary.
        /// </summary>
        public string OurVision
        {
            get
            {
                return this._ourVision;
            }

            set
            {
                if (this._ourVision == value)
                {
                    return;
                }

                this._ourVision = value;
                this.OnPropertyChanged("OurVision");
            }
        }

        /// <summary>
        /// Body text that may hold several paragraphs separated by newline sequences.
        /// </summary>
        public string OurVisionSummary
        {
            get
            {
                return this._ourVisionSummary;
            }

            set
            {
                if (this._ourVisionSummary == value)
                {
                    return;
                }

                this._ourVisionSummary = value;
                this.OnPropertyChanged("OurVisionSummary");
            }
        }

        /// <summary>
        /// Heading text; its body is in OurPromiseSummary.
        /// </summary>
        public string OurPromise
        {
            get
            {
                return this._ourPromise;
            }

            set
            {
                if (this._ourPromise == value)
                {
                    return;
                }

                this._ourPromise = value;
                this.OnPropertyChanged("OurPromise");
            }
        }

        /// <summary>
        /// The value set by the constructor ends with a newline, so bound text gets an extra empty
        /// line at the end.
        /// </summary>
        public string OurPromiseSummary
        {
            get
            {
                return this._ourPromiseSummary;
            }

            set
            {
                if (this._ourPromiseSummary == value)
                {
                    return;
                }

                this._ourPromiseSummary = value;
                this.OnPropertyChanged("OurPromiseSummary");
            }
        }

        public string Boom
        {
            get
            {
                return this._boom;
            }

            set
            {
                if (this._boom == value)
                {
                    return;
                }

                this._boom = value;
                this.OnPropertyChanged("Boom");
            }
        }

        /// <summary>
        /// Heading text; its body is in OurProductSummary.
        /// </summary>
        public string OurProduct
        {
            get
            {
                return this._ourProduct;
            }

            set
            {
                if (this._ourProduct == value)
                {
                    return;
                }

                this._ourProduct = value;
                this.OnPropertyChanged("OurProduct");
            }
        }

        /// <summary>
        /// A one-sentence body for the product heading.
        /// </summary>
        public string OurProductSummary
        {
            get
            {
                return this._ourProductSummary;
            }

            set
            {
                if (this._ourProductSummary == value)
                {
                    return;
                }

                this._ourProductSummary = value;
                this.OnPropertyChanged("OurProductSummary");
            }
        }

        /// <summary>
        /// Replacing the whole collection is checked by reference and raises ListSource, while
        /// adding or removing rows in the existing collection raises only its CollectionChanged.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<OurCoreFeatureModel> ListSource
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
        /// Like the four image properties after it, this is set once in the constructor and
        /// compared with string equality on reassignment.
        /// </summary>
        public string OurVisionImageUrl
        {
            get
            {
                return this._ourVisionImageUrl;
            }

            set
            {
                if (this._ourVisionImageUrl == value)
                {
                    return;
                }

                this._ourVisionImageUrl = value;
                this.OnPropertyChanged("OurVisionImageUrl");
            }
        }

        public string OurPromiseImageUrl
        {
            get
            {
                return this._ourPromiseImageUrl;
            }

            set
            {
                if (this._ourPromiseImageUrl == value)
                {
                    return;
                }

                this._ourPromiseImageUrl = value;
                this.OnPropertyChanged("OurPromiseImageUrl");
            }
        }

        /// <summary>
        /// A null assignment is compared like any other value, so setting null while the field is
        /// null is skipped.
        /// </summary>
        public string GaltemexScreenImageUrl
        {
            get
            {
                return this._galtemexScreenImageUrl;
            }

            set
            {
                if (this._galtemexScreenImageUrl == value)
                {
                    return;
                }

                this._galtemexScreenImageUrl = value;
                this.OnPropertyChanged("GaltemexScreenImageUrl");
            }
        }

        public string DevicesImageUrl
        {
            get
            {
                return this._devicesImageUrl;
            }

            set
            {
                if (this._devicesImageUrl == value)
                {
                    return;
                }

                this._devicesImageUrl = value;
                this.OnPropertyChanged("DevicesImageUrl");
            }
        }

        /// <summary>
        /// Last of the image properties; none of them is read anywhere else in this class.
        /// </summary>
        public string GaltemexFamilyImageUrl
        {
            get
            {
                return this._galtemexFamilyImageUrl;
            }

            set
            {
                if (this._galtemexFamilyImageUrl == value)
                {
                    return;
                }

                this._galtemexFamilyImageUrl = value;
                this.OnPropertyChanged("GaltemexFamilyImageUrl");
            }
        }

        /// <summary>
        /// Virtual, so a subclass can intercept every notification; the local copy keeps a
        /// concurrent unsubscribe from leaving a null delegate to call.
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
