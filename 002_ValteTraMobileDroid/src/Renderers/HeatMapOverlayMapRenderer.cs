/*
 * Draws a heatmap tile overlay on the Android Google map behind a HeatMapOverlayMap element. On
 * attach it subscribes to the element's position collection, merged with a ready signal raised
 * from OnMapReady, so positions set before the map exists are drawn once it is ready. Each signal
 * converts the positions to LatLng. Then, on the main thread, it creates the provider and overlay
 * with the first data and updates data, opacity and the tile cache. Radius and HeatMapEnabled
 * changes adjust the same provider, and Dispose ends the subscription and releases the native
 * overlay objects.
 */
using Android.Content;
using Android.Gms.Maps.Model;
using Com.Google.Maps.Android.Heatmaps;
using Com.Google.Maps.Android.Data;
using Com.Google.Maps.Android.Data.Kml;
using System;
using System.ComponentModel;
using System.Linq;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using Android.Gms.Maps;
using ValteTra.Mobile.Droid.Renderers;
using ValteTra.Mobile.UserInterface.Views;
using EightBot.BigBang;
using ReactiveUI;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Maps;
using Xamarin.Forms.Maps.Android;

[assembly: ExportRenderer(typeof(HeatMapOverlayMap), typeof(HeatMapOverlayMapRenderer))]
namespace ValteTra.Mobile.Droid.Renderers
{
    public class HeatMapOverlayMapRenderer : MapRenderer
    {
        /// <summary>
        /// Null until the first non-empty position list arrives, then kept for the renderer's life.
        /// The property updates and Dispose check for null.
        /// </summary>
        private HeatmapTileProvider? _provider;
        private TileOverlayOptions? _tileOverlayOptions;
        private TileOverlay? _overlay;
        /// <summary>
        /// Owns the position subscription, so Dispose can end it before the native objects are
        /// released.
        /// </summary>
        private readonly SerialDisposable _positionsChangedDisposable = new SerialDisposable();
        /// <summary>
        /// Signals that the native map is ready, so positions that came before it are drawn then.
        /// </summary>
        private readonly Subject<Unit> _mapReady = new Subject<Unit>();

        public HeatMapOverlayMapRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Map> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement is {} map)
            {
                if (Element is HeatMapOverlayMap hmom)
                {
                    // The position list is copied where the collection changes, as it may change
                    // again while another thread reads it, then applied to the overlay on the main
                    // thread, because the native map objects must be touched there.
                    Observable
                        .FromEventPattern<System.Collections.Specialized.NotifyCollectionChangedEventHandler,
                            System.Collections.Specialized.NotifyCollectionChangedEventArgs>(
                            x => hmom.HeatmapPositions.CollectionChanged += x,
                            x => hmom.HeatmapPositions.CollectionChanged -= x)
                        .Select(_ => Unit.Default)
                        .Merge(_mapReady)
                        .Where(_ => NativeMap is not null)
                        .Select(_ =>
                            hmom?.HeatmapPositions?.Select(x => new LatLng(x.Latitude, x.Longitude)).ToList())
                        .IsNotNull()
                        .ObserveOn(RxApp.MainThreadScheduler)
                        .Subscribe(x =>
                        {
                            // Example: an empty list before any provider exists returns early,
                            // because there is nothing to hide yet. A later list of three points
                            // builds the provider with them, adds the overlay and sets the same
                            // data again. It then shows the heatmap at opacity 1 when
                            // HeatMapEnabled is true.
                            bool hasData = x.Any();

                            if (_provider is null && hasData == false)
                            {
                                return;
                            }

                            if (_provider is null)
                            {
                                _provider = new HeatmapTileProvider
                                    .Builder()
                                    .Radius((Element as HeatMapOverlayMap)?.Radius ??
                                            (int)HeatMapOverlayMap.RadiusProperty.DefaultValue)
                                    .Data(x)
                                    .Build();

                                _tileOverlayOptions = new TileOverlayOptions();
                                _tileOverlayOptions.InvokeFadeIn(true);
                                _tileOverlayOptions.InvokeTileProvider(_provider);

                                _overlay = NativeMap.AddTileOverlay(_tileOverlayOptions);
                            }

                            // An empty list leaves the previous points in the provider; the zero
                            // opacity set below hides them instead.
                            if (hasData)
                            {
                                _provider.SetData(x);
                            }

                            // This follows the data and HeatMapEnabled on every collection change.
                            _provider.SetOpacity(hasData && hmom.HeatMapEnabled ? 1d : 0d);

                            // Clearing the cache makes the map request its tiles again, so new
                            // data or opacity becomes visible.
                            _overlay.ClearTileCache();
                        }).DisposeWith(_positionsChangedDisposable);

                }
            }

        }

        protected override void OnMapReady(GoogleMap map)
        {
            base.OnMapReady(map);
            // Pushes the current positions through the merged stream now that NativeMap exists.
            // Collection changes before this were dropped by the NativeMap filter.
            _mapReady.OnNext(Unit.Default);
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == HeatMapOverlayMap.RadiusProperty.PropertyName)
            {
                UpdateRadius();
            }
            else if (e.PropertyName == HeatMapOverlayMap.HeatMapEnabledProperty.PropertyName)
            {
                UpdateEnabled();
            }

            // Radius and HeatMapEnabled are handled first, then every property still goes to the
            // base map renderer.
            base.OnElementPropertyChanged(sender, e);
        }

        private void UpdateRadius()
        {
            if (Element is not HeatMapOverlayMap element)
            {
                return;
            }

            // Posted to the main thread because the provider and overlay are native map objects.
            // The null checks cover a change that comes before any data created them.
            Device.BeginInvokeOnMainThread(() =>
            {
                _provider?.SetRadius(element?.Radius ?? (int)HeatMapOverlayMap.RadiusProperty.DefaultValue);

                _overlay?.ClearTileCache();
            });
        }

        private void UpdateEnabled()
        {
            if (Element is not HeatMapOverlayMap element)
            {
                return;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                // Only opacity changes, so the provider and its points stay in place and reappear
                // when the heatmap is enabled again.
                _provider?.SetOpacity(element.HeatMapEnabled ? 1d : 0d);

                _overlay?.ClearTileCache();
            });
        }

        protected override void Dispose(bool disposing)
        {
            // The subscription ends first, so no update reaches the overlay while it is removed
            // from the map and its native objects are disposed.
            if (disposing)
            {
                _positionsChangedDisposable?.Dispose();
                _overlay?.Remove();
                _tileOverlayOptions?.Dispose();
                _provider?.Dispose();
                _overlay?.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
