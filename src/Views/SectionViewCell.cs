/*
 * List cell for a section whose padding and label size follow the device idiom. Tablets get 5
 * units of top padding and the Large named font, desktops get zero padding and a fixed size of 30,
 * and other idioms keep the XAML values.
 */
using Xamarin.Forms;

namespace ObnoTix.Views
{
    public partial class SectionViewCell : ViewCell
    {
        public SectionViewCell()
        {
            InitializeComponent();
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                this.stackLayout.Padding = new Thickness(0, 5, 0, 0);
                this.label.FontSize = Device.GetNamedSize(NamedSize.Large,typeof(Label));
            }
            else if (Device.Idiom == TargetIdiom.Desktop)
            {
                this.stackLayout.Padding = new Thickness(0, 0, 0, 0);
                this.label.FontSize = 30;
            }
        }
    }
}
