/*
 * Message names passed to MessagingCenter; a subscriber must use the same string to receive that
 * message.
 */
namespace ObnoTix.Models
{
    public class PageNavigationMessage
    {
        public const string LoadUrlInDeviceBrowser = "LoadUrlInDeviceBrowser";
        public const string LoadEmailClient = "LoadEmailClient";
        public const string LoadPage = "LoadPage";

        public PageNavigationMessage()
        {
        }
    }
}
