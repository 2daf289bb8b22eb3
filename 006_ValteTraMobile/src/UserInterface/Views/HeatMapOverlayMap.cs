/*
 * Adds three things to the Forms map: a bindable radius defaulting to 20, an on switch defaulting
 * to true, and a plain observable list of positions that a renderer can watch for additions.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Maps;

namespace ValteTra.Mobile.UserInterface.Views
{
    /// <summary>
    /// A map that shows its positions as a heat map overlay.
    /// </summary>
    public class HeatMapOverlayMap : Map
    {
        public static readonly BindableProperty RadiusProperty =
            BindableProperty.Create(nameof(Radius), typeof(int), typeof(HeatMapOverlayMap), 20);

        public static readonly BindableProperty HeatMapEnabledProperty =
            BindableProperty.Create(nameof(HeatMapEnabled), typeof(bool), typeof(HeatMapOverlayMap), true);

        /// <summary>
        /// Get-only and not bindable: callers add to or clear this one list rather than replacing
        /// it.
        /// </summary>
        public ObservableCollection<Position> HeatmapPositions { get; } = new ObservableCollection<Position>();

        public int Radius
        {
            get => (int)GetValue(RadiusProperty);
            set => SetValue(RadiusProperty, value);
        }

        public bool HeatMapEnabled
        {
            get => (bool)GetValue(HeatMapEnabledProperty);
            set => SetValue(HeatMapEnabledProperty, value);
        }
    }
}
