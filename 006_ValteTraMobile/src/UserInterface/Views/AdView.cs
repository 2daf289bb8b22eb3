using System;
using Xamarin.Forms;

namespace ValteTra.Mobile.UserInterface.Views
{
    /// <summary>
    /// A banner ad of one ad unit; its renderer loads it, and loads it again on a refresh request.
    /// </summary>
    public class AdView : View
    {
        public static readonly BindableProperty AdUnitIdProperty =
            BindableProperty.Create(nameof(AdUnitId), typeof(string), typeof(AdView), null);

        public string AdUnitId
        {
            get => (string)GetValue(AdUnitIdProperty);
            set => SetValue(AdUnitIdProperty, value);
        }

        public event EventHandler OnAdRefreshRequested;

        public void RequestAdRefresh()
        {
            OnAdRefreshRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
