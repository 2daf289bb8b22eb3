/*
 * Starts the Android app. OnCreate readies the platform layers, registers the Android
 * implementations that shared code looks up through DependencyService, and only then loads App.
 */
using Android.App;
using Android.OS;
using Plugin.CurrentActivity;
using ValteTra.Mobile.Common;
using ValteTra.Mobile.Droid.Helpers;
using ValteTra.Mobile.Service;
using Xamarin.CommunityToolkit.Initializer;
using Xamarin.Forms;

namespace ValteTra.Mobile.Droid
{
    /// <summary>
    /// The launcher activity: sets up the platform and the services, then shows the app.
    /// </summary>
    [Activity(Label = "ValteTra", MainLauncher = true)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Runs before Forms.Init so the current-activity tracker already holds this activity
            // when the rest of startup runs.
            CrossCurrentActivity.Current.Init(this, savedInstanceState);
            global::Xamarin.Forms.Platform.Android.Forms.Init(this, savedInstanceState);
            new XCTInitCaller().CallInit();

            DependencyService.Register<IParentWindowLocatorService, AndroidParentWindowLocatorService>();
            // Registers one instance built here with its own HttpClientHandler, and every lookup
            // of IIPAddressManager returns that same object.
            DependencyService.RegisterSingleton<IIPAddressManager>(new IPAddressManager(new System.Net.Http.HttpClientHandler()));
            DependencyService.Register<IImageHelper, ImageHelper>();

            LoadApplication(new App());
        }
    }
}
