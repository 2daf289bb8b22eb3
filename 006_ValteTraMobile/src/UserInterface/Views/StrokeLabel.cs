using Xamarin.Forms;

namespace ValteTra.Mobile.UserInterface.Views
{
    /// <summary>
    /// A label whose text its renderer draws as an outline of the stroke colour and thickness.
    /// </summary>
    public class StrokeLabel : Label
    {
        public static readonly BindableProperty StrokeColorProperty =
            BindableProperty.Create(nameof(StrokeColor), typeof(Color), typeof(StrokeLabel), Color.Black);

        public static readonly BindableProperty StrokeThicknessProperty =
            BindableProperty.Create(nameof(StrokeThickness), typeof(double), typeof(StrokeLabel), 1.0);

        public Color StrokeColor
        {
            get => (Color)GetValue(StrokeColorProperty);
            set => SetValue(StrokeColorProperty, value);
        }

        public double StrokeThickness
        {
            get => (double)GetValue(StrokeThicknessProperty);
            set => SetValue(StrokeThicknessProperty, value);
        }
    }
}
