/*
 * Builds a list cell from its XAML and attaches a tap recognizer that has no handler. On tablets
 * it also widens the stack layout to 640 and sets the title to the Large named font size and the
 * subtitle to the Small one.
 */
using Xamarin.Forms;

namespace ObnoTix.Views
{
	public partial class OurCoreFeatureViewCell : ViewCell
	{
		public OurCoreFeatureViewCell ()
		{
			InitializeComponent ();

			View.GestureRecognizers.Add (new TapGestureRecognizer ());
			if (Device.Idiom == TargetIdiom.Tablet) {
				stackLayout.WidthRequest = 640;

				title.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
				subtitle.FontSize = Device.GetNamedSize (NamedSize.Small, typeof(Label));
			}
		}
	}
}
