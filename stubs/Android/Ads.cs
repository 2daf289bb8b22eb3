// Plain stand-in for the Google Play services ad view: a load is counted, nothing is fetched.
namespace Android.Gms.Ads
{
    public class AdView : Views.View
    {
        public AdView(Content.Context context) : base(context)
        {
        }

        public AdSize AdSize { get; set; }

        /// <summary>
        /// Can be set again here; the Google ads view throws on a second set.
        /// </summary>
        public string AdUnitId { get; set; }

        public int LoadCount { get; private set; }

        public void LoadAd(AdRequest request) => LoadCount++;
    }

    public class AdSize : Java.Lang.Object
    {
        public static readonly AdSize Banner = new AdSize(320, 50);

        public AdSize(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }

    public class AdRequest : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            public AdRequest Build() => new AdRequest();
        }
    }
}
