/*
 * Page with two plain properties, TargetType and HeaderDescription, that raise the page's
 * PropertyChanged notification so bindings refresh when either changes.
 */
using System;

using Xamarin.Forms;

namespace ObnoTix.Pages
{
    public partial class ItemPage : ContentPage
    {
        private Type _targetType;
        private string _headerDescription;

        public ItemPage()
        {
            this.InitializeComponent();
        }

        public Type TargetType
        {
            get
            {
                return this._targetType;
            }

            set
            {
                // Type compares by reference here, so setting the same Type again returns early
                // and raises no notification.
                if (this._targetType == value)
                {
                    return;
                }

                this._targetType = value;
                this.OnPropertyChanged("TargetType");
            }
        }

        public string HeaderDescription
        {
            get
            {
                return this._headerDescription;
            }

            set
            {
                // String == compares contents, so reassigning identical text is skipped rather
                // than notifying bindings again.
                if (this._headerDescription == value)
                {
                    return;
                }

                this._headerDescription = value;
                this.OnPropertyChanged("HeaderDescription");
            }
        }
    }
}
