using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Views
{
    public partial class FooterView : ContentView
    {
        /// <summary>
        /// Binds to the one FooterViewModel that the locator holds, whose messages every page
        /// base listens to while it is on show.
        /// </summary>
        public FooterView()
        {
            InitializeComponent();
            BindingContext = ViewModelLocator.Current.GetViewModel<FooterViewModel>();
        }
    }
}
