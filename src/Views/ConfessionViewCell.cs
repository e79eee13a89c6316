/*
 * List cell for a confession. On tablet or desktop idioms it widens the second grid column to 640
 * and enlarges the image and fonts; other idioms keep the XAML sizes.
 */
using Xamarin.Forms;

namespace ObnoTix.Views
{
    public partial class ConfessionViewCell :ViewCell
    {
        public ConfessionViewCell()
        {
            InitializeComponent();
            this.View.GestureRecognizers.Add(new TapGestureRecognizer());
            if (Device.Idiom == TargetIdiom.Tablet || Device.Idiom == TargetIdiom.Desktop)
            {
                // Index 1 requires the XAML grid to define at least two columns.
                this.grid.ColumnDefinitions[1].Width = 640;
                this.image.HeightRequest = 600;
                this.image.WidthRequest = 400;
                this.name.FontSize = Device.GetNamedSize(NamedSize.Large, typeof(Label));
                this.text.FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label));
            }      
        }
    }
}
