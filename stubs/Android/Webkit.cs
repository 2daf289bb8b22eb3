// Plain stand-in for Android's web view: it loads a page, works out the page's content height and
// tells its client when the page has finished. Nothing is drawn.
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Android.Webkit
{
    public class WebView : Views.View
    {
        /// <summary>
        /// The height of a line of text, and so of each block that the page holds.
        /// </summary>
        public const int LineHeight = 24;

        private WebViewClient client = new WebViewClient();
        private string page;

        public WebView(Content.Context context) : base(context)
        {
        }

        public int ContentHeight { get; private set; }

        public string Url { get; private set; }

        /// <summary>
        /// The load in progress, or the last one; it ends after the client has heard of it.
        /// </summary>
        public Task Loading { get; private set; } = Task.CompletedTask;

        public void SetWebViewClient(WebViewClient value) => client = value;

        /// <summary>
        /// Loads the page once the view is attached to the window, off the caller's thread as a browser
        /// engine does.
        /// </summary>
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            Url = baseUrl;
            page = data ?? string.Empty;
            ContentHeight = 0;
            if (IsAttachedToWindow) Load();
        }

        protected override void OnAttachedToWindow()
        {
            if (page != null) Load();
        }

        /// <summary>
        /// The content height is one line for each block of text that the page holds; then the client
        /// hears that the page has finished.
        /// </summary>
        private void Load()
        {
            var data = page;
            page = null;
            Loading = Task.Run(() =>
            {
                var blocks = Regex.Split(data, @"<(?:/?(?:p|div|h[1-6]|li|tr)\b[^>]*|br\s*/?)>", RegexOptions.IgnoreCase)
                    .Select(part => Regex.Replace(part, "<[^>]*>", string.Empty).Trim())
                    .Count(text => text.Length > 0);
                ContentHeight = blocks * LineHeight;
                client.OnPageFinished(this, Url);
            });
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }
}
