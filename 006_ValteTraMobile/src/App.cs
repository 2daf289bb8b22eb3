/*
 * Builds one page that stacks the outlined title, the web view, the heat map and the banner ad. On
 * start it uses one REST client to fetch the HTML for the web view and the latest report positions
 * for the map. The web view and the map are fields so that OnStart fills the same instances the
 * page shows.
 */
using System.Linq;
using ValteTra.ApiClient;
using ValteTra.Mobile.Common;
using ValteTra.Mobile.UserInterface.Views;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace ValteTra.Mobile
{
    /// <summary>
    /// The app: its title, the home content feature, the heat map of the latest migration reports and
    /// a banner ad.
    /// </summary>
    public class App : Application
    {
        private readonly CustomWebView contentFeature = new CustomWebView();
        private readonly HeatMapOverlayMap migrationMap = new HeatMapOverlayMap();

        public App()
        {
            MainPage = new ContentPage
            {
                Content = new StackLayout
                {
                    Children =
                    {
                        new StrokeLabel { Text = "ValteTra", TextColor = Color.White, StrokeColor = Color.DarkGreen, StrokeThickness = 2 },
                        this.contentFeature,
                        this.migrationMap,
                        new AdView { AdUnitId = AppSettings.AdUnitId },
                    },
                },
            };
        }

        protected override async void OnStart()
        {
            // The client is disposed once both requests end. The second request runs whether or
            // not the first succeeded.
            using (var client = new ValteTraRestClient(AppSettings.ServicesAddress, null))
            {
                var feature = await client.GetContentFeature(AppSettings.ApiKey).ConfigureAwait(false);
                // The HTML is set only when the call succeeded and carries a result; otherwise the
                // web view keeps whatever source it had.
                if (feature.IsSuccessfulWithResult)
                {
                    this.contentFeature.Source = new HtmlWebViewSource { Html = feature.Result.ResultString };
                }

                var reports = await client.GetLatestMigrationReportHeaders(AppSettings.ApiKey).ConfigureAwait(false);
                // A missing result or header list gives an empty loop, so the map is left as it
                // was. Each header adds one position: three reports give three heat points.
                foreach (var report in reports.Result?.MigrationReportHeader ?? Enumerable.Empty<Models.Migration.MigrationReportHeader>())
                {
                    this.migrationMap.HeatmapPositions.Add(new Position(report.Lat, report.Lon));
                }
            }
        }
    }
}
