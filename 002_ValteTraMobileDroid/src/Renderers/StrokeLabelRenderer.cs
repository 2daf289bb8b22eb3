using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using ValteTra.Mobile.Droid.Renderers;
using ValteTra.Mobile.UserInterface.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Text;
using Android.Content.Res;

[assembly: ExportRenderer(typeof(StrokeLabel), typeof(StrokeLabelRenderer))]
namespace ValteTra.Mobile.Droid.Renderers
{
    /// <summary>
    /// Draws a label's text as an outline, using the element's stroke colour and thickness.
    /// </summary>
    public class StrokeLabelRenderer : LabelRenderer
    {
        private Context context;
        public StrokeLabelRenderer(Context context) : base(context)
        {
            this.context = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // Applied to every new element; the cast in SetStroke assumes the element is a
            // StrokeLabel. A change to no element has nothing to stroke.
            if (e.NewElement != null)
                SetStroke();
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Only stroke properties reapply the paint; other properties are handled by the base
            // renderer.
            if ((e.PropertyName == StrokeLabel.StrokeColorProperty.PropertyName) || (e.PropertyName == StrokeLabel.StrokeThicknessProperty.PropertyName))
                SetStroke();
        }

        private void SetStroke()
        {
            var label = (StrokeLabel)Element;
            Control.Paint.StrokeWidth = (float)label.StrokeThickness;
            Control.Paint.Color = label.StrokeColor.ToAndroid();
            // The text view resets the paint colour from its text colour on each draw, so the stroke
            // colour is set as that colour too.
            Control.SetTextColor(label.StrokeColor.ToAndroid());
            // Switching to stroke style makes the native text draw as outlines only, with no fill.
            Control.Paint.SetStyle(Paint.Style.Stroke);
        }

        // For some reason, the underlying Android.Graphics.Paint (baked into TextView and all it's subclasses)
        // does not pick up on the stroke attributes. To allow the rendering of borders I wrote my own
        // TextView class in which the stroke attributes can be assigned and override OnDraw to draw it repetitively
        // in two styles (while using the baked methodology which is kept in a nested TextView class called borderText)
        private class StrokeTextView : TextView
        {
            // would refrain from making more sub-classes, no matter how small.
            private TextView borderText;

            /// <summary>
            /// Pairs this view with a hidden second TextView that draws the outline under the
            /// normal text.
            /// </summary>
            public StrokeTextView(Context context, float originalTextSize, Xamarin.Forms.Color strokeColor, int strokeThickness) : base(context)
            {
                borderText = new TextView(context);
                borderText.TextSize = originalTextSize;
                this.TextSize = originalTextSize;
                Init(strokeColor, strokeThickness);
            }

            public void Init(Xamarin.Forms.Color strokeColor, int strokeThickness)
            {
                TextPaint borderPaint = borderText.Paint;
                borderPaint.StrokeWidth = strokeThickness;
                borderPaint.SetStyle(Paint.Style.Stroke);
                borderText.SetTextColor(strokeColor.ToAndroid());
                // The gravity is copied once here, so a later gravity change on this view is not
                // passed to the outline copy.
                borderText.Gravity = this.Gravity;
            }

            public override ViewGroup.LayoutParams? LayoutParameters
            {
                get
                {
                    return base.LayoutParameters;
                }
                set
                {
                    base.LayoutParameters = value;
                }
            }

            protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
            {
                //Parameter measuring
                String currentText = borderText.Text;
                // Keeps the outline copy's text the same as the visible text before measuring.
                if (currentText == null || !currentText.Equals(this.Text))
                {
                    borderText.Text = this.Text;
                    this.PostInvalidate(); //we'll need to call PostInvalidate() here
                }
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
                borderText.Measure(widthMeasureSpec, heightMeasureSpec); //the lower TextView is not added to the absolute parent and requires manual MeasureSpec calls
            }

            protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
            {
                base.OnLayout(changed, left, top, right, bottom);
                // The copy is laid out with the same bounds so both texts line up exactly.
                borderText.Layout(left, top, right, bottom);
            }

            protected override void OnDraw(Canvas canvas)
            {
                // The outline is drawn first so the filled text sits on top of it.
                borderText.Draw(canvas);
                base.OnDraw(canvas);
            }
        }
    }
}
