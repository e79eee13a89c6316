/*
 * View model holding a Source string for a web page; its constructor leaves Source null.
 */
using ObnoTix.Models;

namespace ObnoTix.ViewModels
{
    public class WebPageViewModel:ViewModelBase
    {
        public WebPageViewModel()
        {
            
        }

        public string Source { get; set; }
    }
}
