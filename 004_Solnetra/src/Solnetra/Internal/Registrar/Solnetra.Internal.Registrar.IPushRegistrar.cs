using System;
using Android.Runtime;

namespace Solnetra.Internal.Registrar {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']"
	[global::Android.Runtime.Register ("com/solnetra/internal/registrar/PushRegistrar", "", "Solnetra.Internal.Registrar.IPushRegistrarInvoker")]
	public partial interface IPushRegistrar : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']/method[@name='checkDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("checkDevice", "(Ljava/lang/String;)V", "GetCheckDevice_Ljava_lang_String_Handler:Solnetra.Internal.Registrar.IPushRegistrarInvoker, Solnetra.Droid.Bindings")]
		void CheckDevice (string? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']/method[@name='init' and count(parameter)=0]"
		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Solnetra.Internal.Registrar.IPushRegistrarInvoker, Solnetra.Droid.Bindings")]
		void Init ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']/method[@name='registerPW' and count(parameter)=1 and parameter[1][@type='com.solnetra.tags.TagsBundle']]"
		[global::Android.Runtime.Register ("registerPW", "(Lcom/solnetra/tags/TagsBundle;)V", "GetRegisterPW_Lcom_solnetra_tags_TagsBundle_Handler:Solnetra.Internal.Registrar.IPushRegistrarInvoker, Solnetra.Droid.Bindings")]
		void RegisterPW (global::Solnetra.Tags.TagsBundle? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.registrar']/interface[@name='PushRegistrar']/method[@name='unregisterPW' and count(parameter)=0]"
		[global::Android.Runtime.Register ("unregisterPW", "()V", "GetUnregisterPWHandler:Solnetra.Internal.Registrar.IPushRegistrarInvoker, Solnetra.Droid.Bindings")]
		void UnregisterPW ();

	}
}
