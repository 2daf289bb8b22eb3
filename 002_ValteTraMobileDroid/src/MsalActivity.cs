/*
 * Registers an exported browser-tab activity that receives auth-host view intents on the app's
 * custom scheme so MSAL can finish interactive sign-in.
 */
using Android.App;
using Android.Content;
using Microsoft.Identity.Client;

namespace ValteTra.Mobile.Droid
{
    [Activity(Exported = true)]
    [IntentFilter(new[] { Intent.ActionView },
    Categories = new[] { Intent.CategoryBrowsable, Intent.CategoryDefault },
        DataHost = "auth",
    DataScheme = "msal00000000-0000-0000-0000-000000000000")]
    public class MsalActivity : BrowserTabActivity
    {
    }
}
