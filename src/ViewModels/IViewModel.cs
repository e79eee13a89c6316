/*
 * Requires view models to expose settable header text, description and image source.
 */
namespace ObnoTix.ViewModels
{
    public interface IViewModel
    {
		string HeaderText { get; set; }
		string HeaderDescriptionText { get; set; }
		string HeaderImageSource { get; set; }
    }
}
