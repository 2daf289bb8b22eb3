/*
 * Renders the shared CustomWebView on Android with a transparent background and sizes its element
 * to the loaded page's content height. OnElementChanged records the current element and the native
 * WebView. On first attach it installs a nested WebViewClient that holds a reference back to the
 * renderer. When a page finishes, that client reads the renderer's current element, waits for a
 * non-zero content height and writes it to HeightRequest. It then sets the element's background
 * transparent.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using ValteTra.Mobile.Common;
using ValteTra.Mobile.Droid;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using CustomWebView = ValteTra.Mobile.Common.CustomWebView;

[assembly: ExportRenderer(typeof(ValteTra.Mobile.Common.CustomWebView), typeof(CustomWebViewRenderer))]
namespace ValteTra.Mobile.Droid
{
    public class CustomWebViewRenderer : WebViewRenderer
    {
        private CustomWebView _xwebView;
        private Android.Webkit.WebView _webView;

        public CustomWebViewRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        { 
            base.OnElementChanged(e);
            
            // Each renderer's client updates the element that this renderer shows.
            _xwebView = e.NewElement as CustomWebView;

            _webView = Control;
            this._webView.SetBackgroundColor(Android.Graphics.Color.Transparent);

            if (e.OldElement == null)
            {
                // Installed only on first attach, so a later element swap keeps the same client,
                // which reads the renderer's current element rather than a captured one.
                _webView.SetWebViewClient(new CustomWebViewClient(this));
            }

            Control.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }

        private class CustomWebViewClient : WebViewClient
        {
            private readonly CustomWebViewRenderer _renderer;

            public CustomWebViewClient(CustomWebViewRenderer renderer)
            {
                _renderer = renderer;
            }

            /// <summary>
            /// The async void override returns to the WebView at the first await, so the resize
            /// happens later on the same thread.
            /// </summary>
            public async override void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                if (_renderer._xwebView is { } wv)
                {
                    var i = 10; // Just in case something screws up and doesn't drop this never hits UI thread

                    // Polls at most ten times, 100 ms apart: i is checked as 10 down to 1, so the
                    // wait is about one second. If the height is still 0 after that, HeightRequest
                    // is set to 0.
                    while (view.ContentHeight == 0 && i-- > 0)
                    {
                        await Task.Delay(100);
                    }

                    // The element resized is the one this renderer showed when the page finished.
                    wv.HeightRequest = view.ContentHeight;
                }

                // Reads the field again after the awaits, so the background is set on whichever
                // element is current at this point.
                if (_renderer._xwebView is { } current)
                {
                    current.BackgroundColor = Xamarin.Forms.Color.Transparent;
                }

                base.OnPageFinished(view, url);
            }
        }
    }
}
