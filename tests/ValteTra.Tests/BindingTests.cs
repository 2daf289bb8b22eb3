/*
 * Exercises the Java bindings against a Java side simulated in the test process. RegistrationPrefs
 * calls must change the values held by the simulated Java object. Each preference accessor must
 * return one cached peer for its matching field. The permission helpers must sort results and pass
 * requests on. The static constructor loads the simulation's assembly before any test creates a
 * Java object.
 */
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Solnetra.Internal.Utils;
using Xunit;
using Prefs = Com.Solnetra.Repository.RegistrationPrefs;

namespace ValteTra.Tests
{
    public class BindingTests
    {
        static BindingTests() => JavaSide.Load(typeof(Solnetra.JavaSide.RegistrationPrefs).Assembly);

        [Fact]
        public void RegistrationPrefsReachTheJavaSideAndReturnItsPreferences()
        {
            var java = new Solnetra.JavaSide.RegistrationPrefs();
            // TransferLocalRef hands ownership of the new local reference to the managed wrapper.
            var prefs = Java.Lang.Object.GetObject<Prefs>(JavaSide.NewLocalRef(java), JniHandleOwnership.TransferLocalRef);

            prefs.SetAppId("A1B2C-3D4E5");
            prefs.SetLanguage("de");
            // Setting the app id also sets the force-register value to true, as the expected tuple
            // shows.
            Assert.Equal(("A1B2C-3D4E5", true, "de"), (java.ApplicationIdValue.Value, java.ForceRegisterValue.Value, java.LanguageValue.Value));
            prefs.RemoveAppId();
            java.PushTokenValue.Value = "token";
            prefs.ClearSenderIdInfo();
            Assert.Equal((null, null), (java.ApplicationIdValue.Value, java.PushTokenValue.Value));

            // Reflection picks every parameterless method that returns a type from the preference
            // namespace. Exactly 22 such methods must exist, and each must match a Java-side field
            // named after it plus "Value".
            var accessors = typeof(Prefs).GetMethods().Where(m => m.ReturnType.Namespace == "Solnetra.Internal.Preference" && m.GetParameters().Length == 0).ToList();
            Assert.Equal(22, accessors.Count);
            foreach (var accessor in accessors)
            {
                var peer = (Java.Lang.Object)accessor.Invoke(prefs, null);
                Assert.IsType(accessor.ReturnType, peer);
                Assert.Same(typeof(Solnetra.JavaSide.RegistrationPrefs).GetField(accessor.Name + "Value").GetValue(java), JavaSide.Resolve(peer.Handle));
                // A second call must give back the very same peer, not a new wrapper.
                Assert.Same(peer, accessor.Invoke(prefs, null));
            }

            Assert.Equal(Solnetra.JavaSide.RegistrationPrefs.DefaultBaseUrl, prefs.DefaultBaseUrl);
        }

        [Fact]
        public void AddImmutableFlagKeepsTheFlagsAndAddsTheImmutableOne()
        {
            // 0x08000000 gains the bit 0x04000000 and becomes 0x0C000000. 0x04000001 already has
            // that bit, so it comes back unchanged.
            Assert.Equal(0x0C000000, PendingIntentUtils.AddImmutableFlag(0x08000000));
            Assert.Equal(0x04000001, PendingIntentUtils.AddImmutableFlag(0x04000001));
        }

        [Fact]
        public void PermissionResultsAreSortedAndRequestsReachTheJavaSide()
        {
            var context = new Android.App.Activity();
            var asked = new[] { "android.permission.POST_NOTIFICATIONS", "android.permission.CAMERA", "android.permission.ACCESS_FINE_LOCATION" };

            // A result of 0 counts as granted and -1 as denied, so the first and third permissions
            // are granted and the second is denied, in the order asked.
            PermissionActivity.HandlePermissionsResult(asked, new[] { 0, -1, 0 });
            PermissionActivity.RequestPermissions(context, asked);

            Assert.Equal(new[] { asked[0], asked[2] }, PermissionActivity.GrantedPermissions.Cast<string>());
            Assert.Equal(new[] { asked[1] }, PermissionActivity.DeniedPermissions.Cast<string>());
            Assert.Same(context, Solnetra.JavaSide.PermissionActivity.requestingContext);
            Assert.Equal(asked, Solnetra.JavaSide.PermissionActivity.requestedPermissions);
        }
    }
}
