/*
 * Header view that binds itself to its own OurCoreViewModel and, on tablets only, overrides font
 * sizes, grid sizes and image sizes set in its XAML. The indexed grid lookups need at least three
 * columns and five rows, otherwise they throw.
 */
using ObnoTix.ViewModels;
using ObnoTix.Stores;
using Xamarin.Forms;

namespace ObnoTix.Views
{
    public partial class OurCoreHeaderView : ContentView
    {
        public OurCoreHeaderView()
        {
            InitializeComponent();

            // Setting the context here gives the header a new view model, so it does not share
            // whatever context its parent page has.
            BindingContext = new OurCoreViewModel();


            // The idiom is checked once, at construction, so phones keep the XAML values
            // unchanged.
            if (Device.Idiom == TargetIdiom.Tablet)
            {
                topSummaryLabel.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof(Label));
                thatsLabel.FontSize = 36;

                //second grid
                secondGrid.ColumnDefinitions[1].Width = 320;
                secondGrid.ColumnDefinitions[2].Width = 320;

                secondGrid.RowDefinitions[0].Height = 720;
                secondGrid.RowDefinitions[1].Height = 660;
                secondGrid.RowDefinitions[2].Height = 80;
                secondGrid.RowDefinitions[3].Height = 40;
                secondGrid.RowDefinitions[4].Height = 320;

                ourVisionTitle.FontSize = 36;
                ourVisionSummary.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof(Label));

                ourPromiseTitle.FontSize = 36;
                ourPromiseSummary.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof(Label));

                ourProduct.FontSize = 36;
                ourProductSummary.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof(Label));

                boom.FontSize = Device.GetNamedSize (NamedSize.Medium, typeof(Label));

                whiteGaltemex.WidthRequest = 140;
                whiteGaltemex.Margin = new Thickness (0, 40);


                // The box and both images get the same 320 by 640 size so they render at matching
                // dimensions in the grid.
                darkgraybox.HeightRequest = 320;
                darkgraybox.WidthRequest = 640;

                iflixscreen.HeightRequest = 320;
                iflixscreen.WidthRequest = 640;

                devicesImg.HeightRequest = 320;
                devicesImg.WidthRequest = 640;

            }
                
        }

    }
}
