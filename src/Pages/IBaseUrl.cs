/*
 * Declares a contract whose single member, Get, returns a string.
 */
namespace ObnoTix.Pages
{
    public interface IBaseUrl
    {
        string Get();
    }
}
