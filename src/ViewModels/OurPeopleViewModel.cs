/*
 * Exposes the people section's text blocks, its reason list and one image address, copying each
 * value out of a single info model and a reasons list taken from a new DataStore. The constructor
 * copies field by field, so a field added to the info model appears here only once a matching
 * property and assignment are added. Setters compare with ordinal string equality, skip unchanged
 * values and otherwise raise PropertyChanged under a nameof-derived name, which stays correct if a
 * property is renamed. BackgroundImageUrl and ReasonImageUrl are not assigned here and stay null
 * until something else sets them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using ObnoTix.Models;
using ObnoTix.Stores;
using ObnoTix.ViewModels;

using Xamarin.Forms;

namespace ObnoTix.ViewModels
{
    public class OurPeopleViewModel : ViewModelBase, INotifyPropertyChanged
    {
        public OurPeopleViewModel () : base(Sections.OurPeople)
        {
            // This DataStore is separate from the base class's Store, and both the reasons list
            // and the info model come from it.
            var dataStore = new DataStore ();
            // The reasons sequence is copied into a new ObservableCollection, so later changes to
            // the store's sequence are not reflected here.
            ListSource = new ObservableCollection<OurPeopleModel>(dataStore.GetOurPeopleReasons());
            // The info model is fetched once and every text property below is read from it; if the
            // call returned null, the first property read would throw NullReferenceException.
            var corePeopleModel = dataStore.OurPeopleInfo ();
            SummaryLeftText = corePeopleModel.SummaryLeftText;
            SummaryLeftSecondText = corePeopleModel.SummaryLeftSecondText;
            SummaryRightText = corePeopleModel.SummaryRightText;

            // The groups below mirror the info model's fields one to one, and each assignment goes
            // through a setter whose notification has no listener yet during construction.
            KeepItHundredText = corePeopleModel.KeepItHundredText;
            RedPara1Text = corePeopleModel.RedPara1Text;
            RedPara2Text = corePeopleModel.RedPara2Text;

            HireDifferentlyText = corePeopleModel.HireDifferentlyText;
            MotivatedPeopleText = corePeopleModel.MotivatedPeopleText;
            BelievePeopleText = corePeopleModel.BelievePeopleText;
            PassionatePeopleText = corePeopleModel.PassionatePeopleText;

            TurnUpText = corePeopleModel.TurnUpText;
            StayText = corePeopleModel.StayText;
            AdventureText = corePeopleModel.AdventureText;
            SettleText = corePeopleModel.SettleText;
            SimonText = corePeopleModel.SimonText;
            PercolateText = corePeopleModel.PercolateText;
            ReverseText = corePeopleModel.ReverseText;

            OurPeopleImageUrl = corePeopleModel.OurPeopleImageUrl;
        }


        /// <summary>
        /// Reference comparison: assigning the same collection instance is skipped, but a different
        /// instance with identical rows still notifies.
        /// </summary>
        ObservableCollection<OurPeopleModel> _ListSource;
        public ObservableCollection<OurPeopleModel> ListSource
        {
            get { return _ListSource; }
            set
            {
                if (_ListSource == value)
                    return;

                _ListSource = value;
                // nameof(ListSource) yields the string "ListSource" at compile time, which matches
                // the name bindings listen for.
                OnPropertyChanged (nameof (ListSource));
            }
        }



        string _BackgroundImageUrl;
        public string BackgroundImageUrl
        {
            get { return _BackgroundImageUrl; }
            set
            {
                // Ordinal comparison matches character by character with no culture rules, and
                // String.Equals(null, null) is true, so a null-to-null assignment is skipped as
                // well.
                if (String.Equals (_BackgroundImageUrl, value, StringComparison.Ordinal))
                    return;

                _BackgroundImageUrl = value;
                OnPropertyChanged (nameof (BackgroundImageUrl));
            }
        }

        string _ReasonImageUrl;
        public string ReasonImageUrl
        {
            get { return _ReasonImageUrl; }
            set
            {
                if (String.Equals (_ReasonImageUrl, value, StringComparison.Ordinal))
                    return;

                _ReasonImageUrl = value;
                OnPropertyChanged (nameof (ReasonImageUrl));
            }
        }



        /// <summary>
        /// The left, left-second and right summary texts, copied as-is from the info model.
        /// </summary>
        string _SummaryLeftText;
        public string SummaryLeftText
        {
            get { return _SummaryLeftText; }
            set
            {
                if (String.Equals (_SummaryLeftText, value, StringComparison.Ordinal))
                    return;

                // The field is stored before the event is raised, so a handler reading
                // SummaryLeftText during the event already sees the new value.
                _SummaryLeftText = value;
                OnPropertyChanged (nameof (SummaryLeftText));
            }
        }

        string _SummaryLeftSecondText;
        public string SummaryLeftSecondText
        {
            get { return _SummaryLeftSecondText; }
            set
            {
                if (String.Equals (_SummaryLeftSecondText, value, StringComparison.Ordinal))
                    return;

                _SummaryLeftSecondText = value;
                OnPropertyChanged (nameof (SummaryLeftSecondText));
            }
        }

        string _SummaryRightText;
        public string SummaryRightText
        {
            get { return _SummaryRightText; }
            set
            {
                if (String.Equals (_SummaryRightText, value, StringComparison.Ordinal))
                    return;

                _SummaryRightText = value;
                OnPropertyChanged (nameof (SummaryRightText));
            }
        }


        string _KeepItHundredText;
        public string KeepItHundredText
        {
            get { return _KeepItHundredText; }
            set
            {
                // Example: setting "x" twice raises one KeepItHundredText event, because the
                // second call returns at the ordinal check.
                if (String.Equals (_KeepItHundredText, value, StringComparison.Ordinal))
                    return;

                _KeepItHundredText = value;
                OnPropertyChanged (nameof (KeepItHundredText));
            }
        }

        string _RedPara1Text;
        public string RedPara1Text
        {
            get { return _RedPara1Text; }
            set
            {
                if (String.Equals (_RedPara1Text, value, StringComparison.Ordinal))
                    return;

                _RedPara1Text = value;
                OnPropertyChanged (nameof (RedPara1Text));
            }
        }
        string _RedPara2Text;
        public string RedPara2Text
        {
            get { return _RedPara2Text; }
            set
            {
                if (String.Equals (_RedPara2Text, value, StringComparison.Ordinal))
                    return;

                _RedPara2Text = value;
                OnPropertyChanged (nameof (RedPara2Text));
            }
        }


        /// <summary>
        /// Start of four hiring texts, assigned in the constructor in the order they are declared.
        /// </summary>
        string _HireDifferentlyText;
        public string HireDifferentlyText
        {
            get { return _HireDifferentlyText; }
            set
            {
                if (String.Equals (_HireDifferentlyText, value, StringComparison.Ordinal))
                    return;

                _HireDifferentlyText = value;
                OnPropertyChanged (nameof (HireDifferentlyText));
            }
        }

        string _MotivatedPeopleText;
        public string MotivatedPeopleText
        {
            get { return _MotivatedPeopleText; }
            set
            {
                if (String.Equals (_MotivatedPeopleText, value, StringComparison.Ordinal))
                    return;

                _MotivatedPeopleText = value;
                OnPropertyChanged (nameof (MotivatedPeopleText));
            }
        }
        /// <summary>
        /// Assigning an empty string where null was stored still notifies, because ordinal equality
        /// treats "" and null as different.
        /// </summary>
        string _BelievePeopleText;
        public string BelievePeopleText
        {
            get { return _BelievePeopleText; }
            set
            {
                if (String.Equals (_BelievePeopleText, value, StringComparison.Ordinal))
                    return;

                _BelievePeopleText = value;
                OnPropertyChanged (nameof (BelievePeopleText));
            }
        }
        string _PassionatePeopleText;
        public string PassionatePeopleText
        {
            get { return _PassionatePeopleText; }
            set
            {
                if (String.Equals (_PassionatePeopleText, value, StringComparison.Ordinal))
                    return;

                _PassionatePeopleText = value;
                OnPropertyChanged (nameof (PassionatePeopleText));
            }
        }


        /// <summary>
        /// Start of the seven texts from TurnUpText to ReverseText, copied by the constructor in
        /// declaration order.
        /// </summary>
        string _TurnUpText;
        public string TurnUpText
        {
            get { return _TurnUpText; }
            set
            {
                if (String.Equals (_TurnUpText, value, StringComparison.Ordinal))
                    return;

                _TurnUpText = value;
                OnPropertyChanged (nameof (TurnUpText));
            }
        }

        string _StayText;
        public string StayText
        {
            get { return _StayText; }
            set
            {
                if (String.Equals (_StayText, value, StringComparison.Ordinal))
                    return;

                _StayText = value;
                OnPropertyChanged (nameof (StayText));
            }
        }
        string _AdventureText;
        public string AdventureText
        {
            get { return _AdventureText; }
            set
            {
                if (String.Equals (_AdventureText, value, StringComparison.Ordinal))
                    return;

                _AdventureText = value;
                OnPropertyChanged (nameof (AdventureText));
            }
        }
        /// <summary>
        /// The remaining texts follow the same check, store and notify pattern with no further
        /// validation, and any string, including an empty one, is accepted.
        /// </summary>
        string _SettleText;
        public string SettleText
        {
            get { return _SettleText; }
            set
            {
                if (String.Equals (_SettleText, value, StringComparison.Ordinal))
                    return;

                _SettleText = value;
                OnPropertyChanged (nameof (SettleText));
            }
        }
        string _SimonText;
        public string SimonText
        {
            get { return _SimonText; }
            set
            {
                if (String.Equals (_SimonText, value, StringComparison.Ordinal))
                    return;

                _SimonText = value;
                OnPropertyChanged (nameof (SimonText));
            }
        }
        string _PercolateText;
        public string PercolateText
        {
            get { return _PercolateText; }
            set
            {
                if (String.Equals (_PercolateText, value, StringComparison.Ordinal))
                    return;

                _PercolateText = value;
                OnPropertyChanged (nameof (PercolateText));
            }
        }
        /// <summary>
        /// Last text copied by the constructor before the image address.
        /// </summary>
        string _ReverseText;
        public string ReverseText
        {
            get { return _ReverseText; }
            set
            {
                if (String.Equals (_ReverseText, value, StringComparison.Ordinal))
                    return;

                _ReverseText = value;
                OnPropertyChanged (nameof (ReverseText));
            }
        }


        /// <summary>
        /// The only image address the constructor sets, and like the texts it comes from the info
        /// model.
        /// </summary>
        string _OurPeopleImageUrl;
        public string OurPeopleImageUrl
        {
            get { return _OurPeopleImageUrl; }
            set
            {
                if (String.Equals (_OurPeopleImageUrl, value, StringComparison.Ordinal))
                    return;

                _OurPeopleImageUrl = value;
                OnPropertyChanged (nameof (OurPeopleImageUrl));
            }
        }




        /// <summary>
        /// Declared by this class itself; only OnPropertyChanged below raises it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a subclass can add behaviour on every change; the local copy guards against
        /// an unsubscribe between the check and the call.
        /// </summary>
        public virtual void OnPropertyChanged (string propertyName)
        {
            var changed = PropertyChanged;
            if (changed != null)
                changed (this, new PropertyChangedEventArgs (propertyName));
        }
    }
}
