/*
 * Binds each new footer to its own JoinUsFooterViewModel, not a shared locator instance.
 */
using ObnoTix.ViewModels;
using Xamarin.Forms;

namespace ObnoTix.Views
{
    public partial class JoinUsFooterView : ContentView
    {
        public JoinUsFooterView()
        {
            InitializeComponent();
            BindingContext = new JoinUsFooterViewModel();
        }
    }
}
