/*
 * Starts the Android main activity against the shared test services, then checks its first screen
 * and what the dependency service holds once start-up has run. Launch points the app settings at
 * the fixture's address and key before it creates the activity, so every start-up request goes to
 * the local services. The first test waits for the map overlay and the web view height, which are
 * set off the test thread. It then compares the heat map points with the reports that the service
 * itself returns.
 */
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Views;
using Com.Google.Maps.Android.Heatmaps;
using ValteTra.Mobile;
using ValteTra.Mobile.Common;
using ValteTra.Mobile.Droid;
using ValteTra.Mobile.Droid.Helpers;
using ValteTra.Mobile.Droid.Renderers;
using ValteTra.Mobile.Service;
using Xamarin.Forms;
using Xunit;

namespace ValteTra.Tests
{
    [Collection("services")]
    public class AppStartTests
    {
        private readonly ServicesFixture services;

        public AppStartTests(ServicesFixture services) => this.services = services;

        /// <summary>
        /// The settings are written before the activity exists because creating the activity is
        /// what runs the start-up code that reads them.
        /// </summary>
        private MainActivity Launch()
        {
            AppSettings.ServicesAddress = this.services.Address;
            AppSettings.ApiKey = ServicesFixture.ApiKey;
            var activity = new MainActivity();
            new Instrumentation().CallActivityOnCreate(activity, null);
            return activity;
        }

        [Fact]
        public async Task MainActivityShowsTheFeatureTheReportsTheAdAndTheTitle()
        {
            var screen = ((ViewGroup)Launch().ContentView).Children;
            var label = screen.OfType<StrokeLabelRenderer>().Single();
            var web = screen.OfType<CustomWebViewRenderer>().Single();
            var map = screen.OfType<HeatMapOverlayMapRenderer>().Single().Control.Map;
            var ad = screen.OfType<AdViewRenderer>().Single().Control;

            await DroidTests.Eventually(() => map.TileOverlays.Count == 1 && web.Element.HeightRequest > 0);
            // The expected heat map points are read straight from the service, so the comparison
            // holds whatever reports the fixture holds at that moment.
            var reports = (await this.services.Rest().GetLatestMigrationReportHeaders(ServicesFixture.ApiKey)).Result.MigrationReportHeader;
            await DroidTests.Eventually(() => ((HeatmapTileProvider)map.TileOverlays[0].Options.TileProvider).Data.Count == reports.Count);

            Assert.Equal(reports.Select(r => (r.Lat, r.Lon)), ((HeatmapTileProvider)map.TileOverlays[0].Options.TileProvider).Data.Select(p => (p.Latitude, p.Longitude)));
            // The feature page is expected to take two web view line heights.
            Assert.Equal(2 * Android.Webkit.WebView.LineHeight, web.Element.HeightRequest);
            Assert.Equal(1, ad.LoadCount);
            Assert.Equal(("ValteTra", 2f, "STROKE"), (label.Control.Text, label.Control.Paint.StrokeWidth, label.Control.Paint.GetStyle().ToString()));
        }

        [Fact]
        public async Task AfterTheStartDependencyServiceGivesTheThreeServices()
        {
            // The IP manager's address is static, so it must be pointed at the fixture before
            // Launch registers the three services.
            IPAddressManager.IpifyAddress = this.services.Address;
            var activity = Launch();

            Assert.Same(activity, DependencyService.Get<IParentWindowLocatorService>().GetCurrentParentWindow());
            Assert.IsType<ImageHelper>(DependencyService.Get<IImageHelper>());
            Assert.Equal("127.0.0.1", await DependencyService.Get<IIPAddressManager>().GetIPAddressAsync());
        }
    }
}
