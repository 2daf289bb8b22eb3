// Plain stand-in for the Android platform classes that the app and the bindings call (Mono.Android):
// each member holds what is set and does the obvious thing; nothing is drawn.
using System;
using System.Collections.Generic;

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Library resource ids are fixed here, so there is nothing to update.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }
}

namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
        public Context()
        {
        }

        protected Context(IntPtr javaReference, Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ContentResolver ContentResolver { get; } = new ContentResolver();
    }

    /// <summary>
    /// Answers the secure settings that the app reads.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>
        /// Each context builds its own resolver, so each gets a different random 16-hex-digit id.
        /// On Android, one id holds for every context of the app.
        /// </summary>
        internal Dictionary<string, string> SecureSettings { get; } = new Dictionary<string, string>
        {
            [Provider.Settings.Secure.AndroidId] = Guid.NewGuid().ToString("N").Substring(0, 16),
        };
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
        public const string CategoryDefault = "android.intent.category.DEFAULT";
    }
}

namespace Android.Content
{
    public interface ISharedPreferences : Runtime.IJavaObject
    {
    }
}

namespace Android.Content.Res
{
    public class ColorStateList : Java.Lang.Object
    {
    }
}

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(Content.ContentResolver resolver, string name) =>
                resolver.SecureSettings.TryGetValue(name, out var value) ? value : null;
        }
    }
}

namespace Android.App
{
    public class Activity : Content.Context
    {
        public Activity()
        {
        }

        protected Activity(IntPtr javaReference, Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Views.View ContentView { get; private set; }

        /// <summary>
        /// Shows the view: it and the views it holds are attached to the window.
        /// </summary>
        public void SetContentView(Views.View view)
        {
            ContentView = view;
            // Attaching happens at once, inside this call. On Android, views attach later, when
            // the window is first laid out.
            view.AttachToWindow();
        }

        protected internal virtual void OnCreate(OS.Bundle savedInstanceState)
        {
        }
    }

    /// <summary>
    /// What the system uses to drive an activity through its life.
    /// </summary>
    public class Instrumentation : Java.Lang.Object
    {
        public void CallActivityOnCreate(Activity activity, OS.Bundle icicle) => activity.OnCreate(icicle);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool Exported { get; set; }
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataHost { get; set; }
        public string DataScheme { get; set; }
    }
}

namespace Android.Graphics
{
    public struct Color
    {
        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R { get; }
        public byte G { get; }
        public byte B { get; }
        public byte A { get; }

        public static Color Transparent => new Color(0, 0, 0, 0);

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public class Paint : Java.Lang.Object
    {
        private Style style = Style.Fill;

        public float StrokeWidth { get; set; }

        /// <summary>
        /// A new paint starts transparent here, with all channels zero; an Android paint starts
        /// opaque black.
        /// </summary>
        public Color Color { get; set; }

        public void SetStyle(Style value) => style = value;

        public Style GetStyle() => style;

        public sealed class Style
        {
            public static readonly Style Fill = new Style("FILL");
            public static readonly Style Stroke = new Style("STROKE");

            private readonly string name;

            private Style(string name) => this.name = name;

            public override string ToString() => name;
        }
    }

    public class Canvas : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public interface IOnRequestPermissionsResultCallback : Android.Runtime.IJavaObject
        {
        }
    }
}

namespace Android.Text
{
    /// <summary>
    /// The paint of a text view, seen as text paint: it reads and changes that paint.
    /// </summary>
    public sealed class TextPaint
    {
        private readonly Graphics.Paint paint;

        private TextPaint(Graphics.Paint paint) => this.paint = paint;

        public float StrokeWidth
        {
            get => paint.StrokeWidth;
            set => paint.StrokeWidth = value;
        }

        public void SetStyle(Graphics.Paint.Style style) => paint.SetStyle(style);

        public static implicit operator TextPaint(Graphics.Paint paint) => new TextPaint(paint);
    }
}

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
    }

    public class View : Java.Lang.Object
    {
        public View(Content.Context context)
        {
            Context = context;
        }

        public Content.Context Context { get; }

        public Graphics.Color BackgroundColor { get; private set; }

        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        public bool IsAttachedToWindow { get; private set; }

        internal void AttachToWindow()
        {
            IsAttachedToWindow = true;
            OnAttachedToWindow();
        }

        protected virtual void OnAttachedToWindow()
        {
        }

        public void SetBackgroundColor(Graphics.Color color) => BackgroundColor = color;

        /// <summary>
        /// Only forwards here; Android's measure also throws when OnMeasure sets no measured size.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) => OnMeasure(widthMeasureSpec, heightMeasureSpec);

        /// <summary>
        /// Changed is always true here; Android passes true only when the bounds differ from the
        /// last layout.
        /// </summary>
        public void Layout(int l, int t, int r, int b) => OnLayout(true, l, t, r, b);

        /// <summary>
        /// Only OnDraw runs here; Android also draws the background and, in a group, the children.
        /// </summary>
        public void Draw(Graphics.Canvas canvas) => OnDraw(canvas);

        /// <summary>
        /// Does nothing here; Android schedules a redraw.
        /// </summary>
        public void PostInvalidate()
        {
        }

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom)
        {
        }

        protected virtual void OnDraw(Graphics.Canvas canvas)
        {
        }
    }

    public class ViewGroup : View
    {
        private readonly List<View> children = new List<View>();

        public ViewGroup(Content.Context context) : base(context)
        {
        }

        public IReadOnlyList<View> Children => children;

        public void AddView(View child)
        {
            children.Add(child);
            // A view that already has a parent is added again here; Android throws instead.
            if (IsAttachedToWindow) child.AttachToWindow();
        }

        protected override void OnAttachedToWindow()
        {
            foreach (var child in children) child.AttachToWindow();
        }

        public class LayoutParams : Java.Lang.Object
        {
        }
    }
}

namespace Android.Widget
{
    public class TextView : Views.View
    {
        public TextView(Content.Context context) : base(context)
        {
        }

        public string Text { get; set; }

        public float TextSize { get; set; }

        public Views.GravityFlags Gravity { get; set; }

        /// <summary>
        /// Typed Paint, not TextPaint, so that inside a TextView subclass Paint.Style names the type
        /// as well as this property; a TextPaint is taken from it by conversion.
        /// </summary>
        public Graphics.Paint Paint { get; } = new Graphics.Paint();

        public Graphics.Color TextColor { get; private set; }

        public void SetTextColor(Graphics.Color color) => TextColor = color;

        /// <summary>
        /// As Android's text view does, each draw sets the paint's colour to the text colour.
        /// </summary>
        protected override void OnDraw(Graphics.Canvas canvas) => Paint.Color = TextColor;
    }
}
