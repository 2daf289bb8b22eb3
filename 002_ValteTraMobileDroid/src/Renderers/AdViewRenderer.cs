/*
 * Hosts a Google Mobile Ads banner for the shared AdView element. The native banner is created
 * lazily when the Renderer property changes and no native control exists yet. If the element has
 * an ad unit id at that point, the banner is given it and loaded. If the id arrives later, the
 * AdUnitId change fills it in and loads. The element's OnAdRefreshRequested event is wired to
 * LoadAd, which sends a fresh AdRequest on each call, and it is unhooked from an element that is
 * replaced.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Gms.Ads;
using Android.Provider;
using ValteTra.Mobile.Droid.Renderers;
using ValteTra.Mobile.UserInterface.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using AdView = ValteTra.Mobile.UserInterface.Views.AdView;

[assembly: ExportRenderer(typeof(AdView), typeof(AdViewRenderer))]
namespace ValteTra.Mobile.Droid.Renderers
{
    public class AdViewRenderer : ViewRenderer<AdView, Android.Gms.Ads.AdView>
    {
        private string debugAdId;

        private Android.Gms.Ads.AdView adView;
        private AdSize adSize = AdSize.Banner;

        public AdViewRenderer(Context context) : base(context)
        {
        }

        Android.Gms.Ads.AdView CreateNativeAdControl()
        {
            // Returns the existing banner, so every call yields the same instance for this
            // renderer.
            if (adView != null) return adView;

            adView = new Android.Gms.Ads.AdView(Context);
            adView.AdSize = AdSize.Banner;
            return adView;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<AdView> e)
        {
            base.OnElementChanged(e);

            if (e.OldElement != null)
            {
                // Unhooking stops refresh requests from a replaced element from loading ads into
                // this renderer's banner.
                e.OldElement.OnAdRefreshRequested -= NewElement_OnAdRefreshRequested;
            }

            if (e.NewElement != null)
            {
                e.NewElement.OnAdRefreshRequested += NewElement_OnAdRefreshRequested;
            }

        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            // Xamarin.Forms raises the Renderer property change when the renderer is attached.
            // Only then, while no native control exists, is the banner created.
            if (e.PropertyName == "Renderer" && Control == null)
            {
                CreateNativeAdControl();

                // A missing or empty id skips the load here; the AdUnitId branch below picks it up
                // once the id is set.
                if (!string.IsNullOrEmpty(Element?.AdUnitId))
                {
                    this.adView.AdUnitId = this.debugAdId ?? Element?.AdUnitId;

                    LoadAd();
                }
            }

            if (e.PropertyName == "AdUnitId")
            {
                // Only fills an id the banner does not have yet. A later AdUnitId change, after
                // one was set, causes no second assignment or load.
                if (adView != null && string.IsNullOrEmpty(adView.AdUnitId))
                {
                    if (!string.IsNullOrEmpty(Element?.AdUnitId))
                    {
                        this.adView.AdUnitId = this.debugAdId ?? Element?.AdUnitId;

                        LoadAd();
                    }
                }
            }

            // Reached on every property change, handing the lazily created banner to the renderer
            // as its native control.
            SetNativeControl(adView);
        }

        private static string GetTestDeviceId(Context context)
        {
            // Get the Android ID.
            var deviceId = Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);

            // Calculate the MD5 hash of the device ID.
            return CalculateMD5Hash(deviceId);
        }

        // Method to calculate the MD5 hash of a string.
        private static string CalculateMD5Hash(string input)
        {
            using (var md5 = System.Security.Cryptography.MD5.Create())
            {
                var inputBytes = System.Text.Encoding.ASCII.GetBytes(input);
                var hashBytes = md5.ComputeHash(inputBytes);

                var sb = new System.Text.StringBuilder();
                for (int i = 0; i < hashBytes.Length; i++)
                {
                    sb.Append(hashBytes[i].ToString("X2").ToUpperInvariant());
                }
                return sb.ToString();
            }
        }

        void LoadAd()
        {
            // Builds a default request with no extra options each time. The null check covers
            // refresh requests that arrive before the banner is created.
            var builder = new AdRequest.Builder();

            adView?.LoadAd(builder.Build());
        }

        private void NewElement_OnAdRefreshRequested(object sender, EventArgs e)
        {
            LoadAd();
        }
    }
}
