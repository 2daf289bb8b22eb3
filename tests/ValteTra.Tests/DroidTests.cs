/*
 * Renders the app's Xamarin.Forms views through their Android renderers in one shared activity and
 * checks the native controls they produce. It also checks the IP address manager, the image helper
 * and the parent-window locator. The static constructor initializes Forms once with that activity.
 * Show creates a renderer, makes its view the activity's content and casts it. Eventually polls
 * for work that renderers finish later. SilentHandler stands for a service that never answers.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Android.Gms.Maps;
using Com.Google.Maps.Android.Heatmaps;
using Plugin.CurrentActivity;
using ValteTra.Mobile.Common;
using ValteTra.Mobile.Droid;
using ValteTra.Mobile.Droid.Helpers;
using ValteTra.Mobile.Droid.Renderers;
using ValteTra.Mobile.UserInterface.Views;
using Xamarin.Forms;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Platform.Android;
using Xunit;
using AdView = ValteTra.Mobile.UserInterface.Views.AdView;
using Paint = Android.Graphics.Paint;

namespace ValteTra.Tests
{
    [Collection("services")]
    public class DroidTests
    {
        /// <summary>
        /// Static field initializers run before the static constructor body, so this activity
        /// exists when Forms.Init receives it.
        /// </summary>
        private static readonly Android.App.Activity Activity = new Android.App.Activity();
        private readonly ServicesFixture services;

        static DroidTests()
        {
            // The head's renderers are exported from its assembly; it is loaded before Forms registers them.
            GC.KeepAlive(typeof(CustomWebViewRenderer).Assembly);
            Forms.Init(Activity, null);
        }

        public DroidTests(ServicesFixture services) => this.services = services;

        private static TRenderer Show<TRenderer>(VisualElement element)
        {
            var renderer = Platform.CreateRendererWithContext(element, Activity);
            Activity.SetContentView(renderer.View);
            return (TRenderer)renderer;
        }

        /// <summary>
        /// Waits up to five seconds for what the renderers do off the caller's thread.
        /// </summary>
        internal static async Task Eventually(Func<bool> condition)
        {
            // 100 tries 50 ms apart give about five seconds. The condition is read once more after
            // the loop, so a failed wait fails the assertion.
            for (var i = 0; i < 100 && !condition(); i++) await Task.Delay(50);
            Assert.True(condition());
        }

        [Fact]
        public async Task WebViewGrowsToItsPageAndTurnsTransparent()
        {
            var view = new CustomWebView { Source = new HtmlWebViewSource { Html = "<h1>Opening day</h1><p>Teal</p><p>Wood ducks</p>" } };
            var later = new CustomWebView { Source = new HtmlWebViewSource { Html = "<p>Pintails</p>" } };

            var renderer = (CustomWebViewRenderer)Platform.CreateRendererWithContext(view, Activity);
            // The second view gets a renderer but is never shown, so its HeightRequest keeps the
            // Forms default of -1.
            Platform.CreateRendererWithContext(later, Activity);
            Activity.SetContentView(renderer);
            await renderer.Control.Loading;

            // The shown page has three block elements and is expected to grow to three line
            // heights.
            Assert.Equal((3 * Android.Webkit.WebView.LineHeight, -1d), (view.HeightRequest, later.HeightRequest));
            Assert.Equal(Xamarin.Forms.Color.Transparent, view.BackgroundColor);
            // An alpha of 0 means the native web view background is fully transparent.
            Assert.Equal(0, renderer.Control.BackgroundColor.A);
        }

        [Fact]
        public void StrokeLabelPaintsItsStrokeAndFollowsChanges()
        {
            var label = new StrokeLabel { Text = "Flyway", StrokeColor = Xamarin.Forms.Color.Red, StrokeThickness = 3 };

            var renderer = Show<StrokeLabelRenderer>(label);
            var paint = renderer.Control.Paint;
            renderer.Control.Draw(new Android.Graphics.Canvas());
            Assert.Equal((3f, "#FFFF0000", Paint.Style.Stroke), (paint.StrokeWidth, paint.Color.ToString(), paint.GetStyle()));

            // Changes to the element after rendering must reach the paint by the next draw.
            label.StrokeThickness = 5;
            label.StrokeColor = Xamarin.Forms.Color.Blue;
            renderer.Control.Draw(new Android.Graphics.Canvas());
            Assert.Equal((5f, "#FF0000FF"), (paint.StrokeWidth, paint.Color.ToString()));
            // SetElement(null) detaches the renderer from the label at the end of the test.
            renderer.SetElement(null);
        }

        [Fact]
        public void AdLoadsOnAttachFirstUnitIdAndRefreshOnly()
        {
            var attached = new AdView { AdUnitId = "unit-1" };
            var later = new AdView();

            var first = Show<AdViewRenderer>(attached).Control;
            var second = Show<AdViewRenderer>(later);
            // A view shown without a unit id loads nothing on attach.
            Assert.Equal(0, second.Control.LoadCount);
            later.AdUnitId = "unit-2";
            later.RequestAdRefresh();
            // Setting the first unit id loads once and the refresh loads again, giving 2. The id
            // set after that neither loads nor replaces "unit-2".
            later.AdUnitId = "unit-3";

            Assert.Equal(("unit-1", 1, 320), (first.AdUnitId, first.LoadCount, first.AdSize.Width));
            Assert.Equal(("unit-2", 2), (second.Control.AdUnitId, second.Control.LoadCount));
        }

        [Fact]
        public async Task HeatMapOverlayFollowsPositionsRadiusAndEnabled()
        {
            var map = new HeatMapOverlayMap { Radius = 30 };
            map.HeatmapPositions.Add(new Position(34.5, -91.5));
            var native = Show<HeatMapOverlayMapRenderer>(map).Control.Map;

            // The overlay is added off the test thread, so the test waits for it before reading
            // the provider.
            await Eventually(() => native.TileOverlays.Count == 1);
            var overlay = native.TileOverlays.Single();
            var provider = (HeatmapTileProvider)overlay.Options.TileProvider;
            Assert.Equal((30, 1), (provider.Radius, provider.Data.Count));

            map.HeatmapPositions.Add(new Position(35.8, -90.7));
            await Eventually(() => provider.Data.Count == 2);
            Assert.Equal(35.8, provider.Data[1].Latitude);

            // Clearing the positions keeps the overlay and drops the provider's opacity to 0.
            map.HeatmapPositions.Clear();
            await Eventually(() => provider.Opacity == 0);

            map.Radius = 50;
            // Switching the heat map off and on restores opacity 1 and keeps the new radius of 50.
            // Seven cache clears are expected on the overlay by the end of these changes.
            map.HeatMapEnabled = false;
            map.HeatMapEnabled = true;
            Assert.Equal((50, 1d), (provider.Radius, provider.Opacity));
            map.HeatMapEnabled = false;
            Assert.Equal(0d, provider.Opacity);
            Assert.Equal(7, overlay.CacheClears);

            // Positions added while the heat map is off replace the provider data, but the opacity
            // stays at 0.
            map.HeatmapPositions.Add(new Position(36.1, -90.1));
            await Eventually(() => provider.Data.Count == 1);
            Assert.Equal(0d, provider.Opacity);
        }

        [Fact]
        public async Task IpAddressComesFromTheServiceOrIsEmpty()
        {
            IPAddressManager.IpifyAddress = this.services.Address;
            Assert.Equal("127.0.0.1", await new IPAddressManager(new HttpClientHandler()).GetIPAddressAsync());

            IPAddressManager.IpifyAddress = this.services.Address + "missing/";
            Assert.Equal(string.Empty, await new IPAddressManager(new HttpClientHandler()).GetIPAddressAsync());

            // SilentHandler never completes, so the manager must stop waiting on its own and give
            // an empty string.
            Assert.Equal(string.Empty, await new IPAddressManager(new SilentHandler()).GetIPAddressAsync());
        }

        [Fact]
        public void ImagesPassThroughAndTheParentWindowIsTheCurrentActivity()
        {
            CrossCurrentActivity.Current.Init(Activity, null);

            // Three bytes that are no image come back unchanged.
            Assert.Equal(new byte[] { 1, 2, 3 }, new ImageHelper().FixImageOrientation(new MemoryStream(new byte[] { 1, 2, 3 })));
            // The locator must return the activity that CrossCurrentActivity was initialized with.
            Assert.Same(Activity, new AndroidParentWindowLocatorService().GetCurrentParentWindow());
        }

        /// <summary>
        /// A service that never answers.
        /// </summary>
        private sealed class SilentHandler : HttpMessageHandler
        {
            /// <summary>
            /// The task source is never completed, so every request waits until the caller gives
            /// up.
            /// </summary>
            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
                new TaskCompletionSource<HttpResponseMessage>().Task;
        }
    }
}
