// Plain stand-ins for the Android-only plugins the app calls: the current-activity plugin, the
// community toolkit's init, BigBang's Rx extensions and MSAL's browser-tab activity.
using System;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Android.App.Activity Activity { get; set; }

        void Init(Android.App.Activity activity, Android.OS.Bundle bundle);
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivity();

        private sealed class CurrentActivity : ICurrentActivity
        {
            public Android.App.Activity Activity { get; set; }

            public void Init(Android.App.Activity activity, Android.OS.Bundle bundle) => Activity = activity;
        }
    }
}

namespace Xamarin.CommunityToolkit.Helpers
{
    public static class XCT
    {
        public static bool IsInitialized { get; private set; }

        public static void Init() => IsInitialized = true;
    }
}

namespace EightBot.BigBang
{
    public static class ObservableExtensions
    {
        public static IObservable<T> IsNotNull<T>(this IObservable<T> source) => source.Where(value => value != null);

        public static T DisposeWith<T>(this T disposable, SerialDisposable serialDisposable)
            where T : IDisposable
        {
            serialDisposable.Disposable = disposable;
            return disposable;
        }
    }
}

namespace Microsoft.Identity.Client
{
    /// <summary>
    /// The activity that the browser returns the sign-in result to.
    /// </summary>
    public class BrowserTabActivity : Android.App.Activity
    {
    }
}
