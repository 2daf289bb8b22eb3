using System;
using Android.Runtime;

namespace Solnetra.Internal.Platform.Prefs {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.internal.platform.prefs']/interface[@name='PrefsProvider']"
	[global::Android.Runtime.Register ("com/solnetra/internal/platform/prefs/PrefsProvider", "", "Solnetra.Internal.Platform.Prefs.IPrefsProviderInvoker")]
	public partial interface IPrefsProvider : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.platform.prefs']/interface[@name='PrefsProvider']/method[@name='provideDefault' and count(parameter)=0]"
		[global::Android.Runtime.Register ("provideDefault", "()Landroid/content/SharedPreferences;", "GetProvideDefaultHandler:Solnetra.Internal.Platform.Prefs.IPrefsProviderInvoker, Solnetra.Droid.Bindings")]
		global::Android.Content.ISharedPreferences? ProvideDefault ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.platform.prefs']/interface[@name='PrefsProvider']/method[@name='providePrefs' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("providePrefs", "(Ljava/lang/String;)Landroid/content/SharedPreferences;", "GetProvidePrefs_Ljava_lang_String_Handler:Solnetra.Internal.Platform.Prefs.IPrefsProviderInvoker, Solnetra.Droid.Bindings")]
		global::Android.Content.ISharedPreferences? ProvidePrefs (string? p0);

	}
}
