using Xamarin.Forms;

namespace ValteTra.Mobile.Common
{
    /// <summary>
    /// A web view that its renderer makes as tall as the page it shows.
    /// </summary>
    public class CustomWebView : WebView
    {
    }
}
