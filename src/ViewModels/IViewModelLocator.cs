/*
 * Resolves a view model of the requested type through a generic lookup.
 */
namespace ObnoTix.ViewModels
{
    public interface IViewModelLocator
    {
        T GetViewModel<T>();
    }
}
