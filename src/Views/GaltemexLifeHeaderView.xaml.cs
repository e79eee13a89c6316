/*
 * Runs a header of four tappable labels that switch which image set the bound view model lists. On
 * tablets it enlarges the label fonts and widens the grid columns. One tap recognizer is shared by
 * all four labels. It marks the tapped label red, returns the previous one to black, and sets
 * ListSource to a new collection copied from the matching image set.
 */
using ObnoTix.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ObnoTix.Views
{
	public partial class GaltemexLifeHeaderView : ContentView
	{
        /// <summary>
        /// The highlighted label, matched against the four labels to choose which image set is
        /// shown.
        /// </summary>
        private Label _currentSelectedLabel;
        public GaltemexLifeHeaderView ()
		{
			InitializeComponent ();

            if (Device.Idiom == TargetIdiom.Tablet)
            {
                text0.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
                text1.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
                text2.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));

                // Columns 1 to 4 get a fixed width of 120 on tablets only.
                grid.ColumnDefinitions[1].Width = 120;
                grid.ColumnDefinitions[2].Width = 120;
                grid.ColumnDefinitions[3].Width = 120;
                grid.ColumnDefinitions[4].Width = 120;
            }


            var tapGesture = new TapGestureRecognizer();
            tapGesture.Tapped += (sender, e) =>
            {
                var labelTapped = sender as Label;

                

                // Tapping the label that is already selected changes nothing, so the list is not
                // rebuilt.
                if (_currentSelectedLabel == labelTapped)
                {
                    return;
                }

                if (_currentSelectedLabel != null)
                {
                    _currentSelectedLabel.TextColor = Color.Black;
                }


                labelTapped.TextColor = Color.FromHex("#ED1C24");
                _currentSelectedLabel = labelTapped;

                var viewModel = this.BindingContext as GaltemexLifeViewModel;
                // Each branch copies the chosen image set into a new ObservableCollection rather
                // than changing the current one.
                if (_currentSelectedLabel == myLabel)
                {
                    viewModel.ListSource = new System.Collections.ObjectModel.ObservableCollection<Models.ImageModel>(viewModel.MYImages);
                }
                else if (_currentSelectedLabel == thLabel)
                {
                    viewModel.ListSource = new System.Collections.ObjectModel.ObservableCollection<Models.ImageModel>(viewModel.THImages);
                }
                else if (_currentSelectedLabel == phLabel)
                {
                    viewModel.ListSource = new System.Collections.ObjectModel.ObservableCollection<Models.ImageModel>(viewModel.PHImages);
                }
                else if (_currentSelectedLabel == idLabel)
                {
                    viewModel.ListSource = new System.Collections.ObjectModel.ObservableCollection<Models.ImageModel>(viewModel.IDImages);
                }
            };

            myLabel.GestureRecognizers.Add(tapGesture);
            // myLabel counts as selected from the start, so a first tap on it returns early and
            // leaves its color as the XAML sets it.
            _currentSelectedLabel = myLabel;
            thLabel.GestureRecognizers.Add(tapGesture);
            phLabel.GestureRecognizers.Add(tapGesture);
            idLabel.GestureRecognizers.Add(tapGesture);
            
        }

	}
}
