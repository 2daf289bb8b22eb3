// Plain stand-in for Xamarin.Forms.Maps with its Android renderer, the Google Play services map
// and the maps heat-map utility: a map keeps its tile overlays, an overlay its options and cache
// clears, and the heat-map provider its data, radius and opacity. Nothing is drawn.
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;

namespace Xamarin.Forms.Maps
{
    public class Map : View
    {
    }

    public struct Position
    {
        public Position(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }
}

namespace Xamarin.Forms.Maps.Android
{
    public class MapRenderer : Platform.Android.ViewRenderer<Map, MapView>
    {
        public MapRenderer(global::Android.Content.Context context) : base(context)
        {
        }

        protected GoogleMap NativeMap { get; private set; }

        protected override void OnElementChanged(Platform.Android.ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);
            if (Control == null && e.NewElement != null)
            {
                SetNativeControl(new MapView(Context));
            }
        }

        /// <summary>
        /// As the map view's GetMapAsync does, the map is ready later than the element: once it is shown.
        /// </summary>
        protected override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            if (Control != null && NativeMap == null)
            {
                NativeMap = Control.Map;
                OnMapReady(NativeMap);
            }
        }

        protected virtual void OnMapReady(GoogleMap map)
        {
        }
    }
}

namespace Android.Gms.Maps
{
    public class MapView : Views.View
    {
        public MapView(Content.Context context) : base(context)
        {
        }

        public GoogleMap Map { get; } = new GoogleMap();
    }

    public class GoogleMap : Java.Lang.Object
    {
        public List<TileOverlay> TileOverlays { get; } = new List<TileOverlay>();

        public TileOverlay AddTileOverlay(TileOverlayOptions options)
        {
            var overlay = new TileOverlay(this, options);
            TileOverlays.Add(overlay);
            return overlay;
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public interface ITileProvider
    {
    }

    public class TileOverlayOptions : Java.Lang.Object
    {
        public bool FadeIn { get; private set; }

        public ITileProvider TileProvider { get; private set; }

        public TileOverlayOptions InvokeFadeIn(bool fadeIn)
        {
            FadeIn = fadeIn;
            return this;
        }

        public TileOverlayOptions InvokeTileProvider(ITileProvider tileProvider)
        {
            TileProvider = tileProvider;
            return this;
        }
    }

    public class TileOverlay : Java.Lang.Object
    {
        private readonly GoogleMap map;

        internal TileOverlay(GoogleMap map, TileOverlayOptions options)
        {
            this.map = map;
            Options = options;
        }

        public TileOverlayOptions Options { get; }

        public int CacheClears { get; private set; }

        /// <summary>
        /// This only counts the call. The real overlay drops its cached tiles so that they are
        /// fetched again.
        /// </summary>
        public void ClearTileCache() => CacheClears++;

        public void Remove() => map.TileOverlays.Remove(this);
    }
}

namespace Com.Google.Maps.Android.Heatmaps
{
    public class HeatmapTileProvider : Java.Lang.Object, ITileProvider
    {
        private HeatmapTileProvider(IList<LatLng> data, int radius)
        {
            Data = data.ToList();
            Radius = radius;
        }

        public IReadOnlyList<LatLng> Data { get; private set; }

        public int Radius { get; private set; }

        public double Opacity { get; private set; } = 0.7;

        public void SetData(IList<LatLng> data) => Data = data.ToList();

        public void SetRadius(int radius) => Radius = radius;

        public void SetOpacity(double opacity) => Opacity = opacity;

        public class Builder : Java.Lang.Object
        {
            private IList<LatLng> data = new List<LatLng>();
            private int radius = 20;

            public Builder Data(IList<LatLng> value)
            {
                // Any list is kept here, even an empty one. The maps utility's builder throws for
                // empty input.
                data = value;
                return this;
            }

            public Builder Radius(int value)
            {
                // Any radius is kept here. The maps utility rejects a radius outside 10 to 50.
                radius = value;
                return this;
            }

            public HeatmapTileProvider Build() => new HeatmapTileProvider(data, radius);
        }
    }
}

namespace Com.Google.Maps.Android.Data
{
    /// <summary>
    /// The maps utility's data layers; the app imports the namespace and uses none.
    /// </summary>
    public class Layer : Java.Lang.Object
    {
    }
}

namespace Com.Google.Maps.Android.Data.Kml
{
    /// <summary>
    /// The maps utility's KML layer; the app imports the namespace and uses none.
    /// </summary>
    public class KmlLayer : Data.Layer
    {
    }
}
