// Does Android's part for the app, on the Android stand-in: launches the activity that is marked
// MainLauncher, waits for its loads and prints the native screen that the renderers made.
//   VALTETRA_SERVICES=http://127.0.0.1:5080/ VALTETRA_API_KEY=stub-api-key dotnet run --project examples/DroidHost
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Ads;
using Android.Gms.Maps;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Google.Maps.Android.Heatmaps;
using Xamarin.Forms.Platform.Android;

var launcher = typeof(ValteTra.Mobile.Droid.MainActivity).Assembly.GetTypes()
    .Single(type => type.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
var activity = (Activity)Activator.CreateInstance(launcher);
new Instrumentation().CallActivityOnCreate(activity, null);

// The loads are done when the page has its height and the map its overlay, or after ten seconds.
var natives = ((ViewGroup)activity.ContentView).Children.Cast<IVisualElementRenderer>().ToList();
for (var i = 0; i < 100 && !natives.All(Loaded); i++) await Task.Delay(100);
await Task.Delay(200);

Console.WriteLine($"{launcher.Name} ({launcher.GetCustomAttribute<ActivityAttribute>().Label})");
foreach (var renderer in natives)
{
    var native = renderer.View is ViewGroup group && group.Children.Count > 0 ? group.Children[0] : null;
    Console.WriteLine($"- {renderer.Element.GetType().Name} -> {native?.GetType().FullName}");
    switch (native)
    {
        case TextView text:
            text.Draw(new Android.Graphics.Canvas());
            Console.WriteLine($"    text \"{text.Text}\", paint {text.Paint.GetStyle()} width {text.Paint.StrokeWidth} colour {text.Paint.Color}");
            break;
        case WebView web:
            Console.WriteLine($"    content height {web.ContentHeight}, element height request {renderer.Element.HeightRequest}, background {web.BackgroundColor}");
            break;
        case MapView map:
            foreach (var overlay in map.Map.TileOverlays)
            {
                var heat = (HeatmapTileProvider)overlay.Options.TileProvider;
                Console.WriteLine($"    heat map: radius {heat.Radius}, opacity {heat.Opacity}, positions {string.Join(" ", heat.Data.Select(p => $"({p.Latitude}, {p.Longitude})"))}");
            }

            break;
        case AdView ad:
            Console.WriteLine($"    ad unit {ad.AdUnitId}, size {ad.AdSize.Width}x{ad.AdSize.Height}, loads {ad.LoadCount}");
            break;
    }
}

static bool Loaded(IVisualElementRenderer renderer) => renderer.View is not ViewGroup group || group.Children.Count == 0 || group.Children[0] switch
{
    WebView web => renderer.Element.HeightRequest > 0,
    MapView map => map.Map.TileOverlays.Count > 0,
    _ => true,
};
