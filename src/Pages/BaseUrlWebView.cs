/*
 * A WebView subclass that adds no members or behaviour of its own.
 */
using Xamarin.Forms;

namespace ObnoTix.Pages
{
	public class BaseUrlWebView : WebView
	{
		public BaseUrlWebView()
		{
		}
	}
}
