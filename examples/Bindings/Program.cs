// The push SDK's bindings on the Java-bridge stand-in: registration preferences, the immutable
// pending-intent flag and the permission results.
//   dotnet run --project examples/Bindings
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Solnetra.Internal.Utils;

// Android loads the app's Java classes; here the SDK's replacement is put on the class path.
JavaSide.Load(typeof(Solnetra.JavaSide.RegistrationPrefs).Assembly);

var prefs = Java.Lang.Object.GetObject<Com.Solnetra.Repository.RegistrationPrefs>(
    JavaSide.NewLocalRef(new Solnetra.JavaSide.RegistrationPrefs()), JniHandleOwnership.TransferLocalRef);
prefs.SetAppId("A1B2C-3D4E5");
prefs.SetLanguage("en");

Console.WriteLine($"default base url: {prefs.DefaultBaseUrl}");
Console.WriteLine($"application id: {((Solnetra.JavaSide.PreferenceStringValue)JavaSide.Resolve(prefs.ApplicationId().Handle)).Value}");
Console.WriteLine($"language: {((Solnetra.JavaSide.PreferenceStringValue)JavaSide.Resolve(prefs.Language().Handle)).Value}");
Console.WriteLine($"force register: {((Solnetra.JavaSide.PreferenceBooleanValue)JavaSide.Resolve(prefs.ForceRegister().Handle)).Value}");
Console.WriteLine($"update-current flag made immutable: 0x{PendingIntentUtils.AddImmutableFlag(0x08000000):X8}");

PermissionActivity.HandlePermissionsResult(new[] { "android.permission.POST_NOTIFICATIONS", "android.permission.CAMERA" }, new[] { 0, -1 });
Console.WriteLine($"granted: {string.Join(", ", PermissionActivity.GrantedPermissions.Cast<string>())}");
Console.WriteLine($"denied: {string.Join(", ", PermissionActivity.DeniedPermissions.Cast<string>())}");
