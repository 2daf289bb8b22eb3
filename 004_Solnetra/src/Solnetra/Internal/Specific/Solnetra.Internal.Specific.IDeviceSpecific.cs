using System;
using Android.Runtime;

namespace Solnetra.Internal.Specific {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.internal.specific']/interface[@name='DeviceSpecific']"
	[global::Android.Runtime.Register ("com/solnetra/internal/specific/DeviceSpecific", "", "Solnetra.Internal.Specific.IDeviceSpecificInvoker")]
	public partial interface IDeviceSpecific : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.specific']/interface[@name='DeviceSpecific']/method[@name='deviceType' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deviceType", "()I", "GetDeviceTypeHandler:Solnetra.Internal.Specific.IDeviceSpecificInvoker, Solnetra.Droid.Bindings")]
		int DeviceType ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.specific']/interface[@name='DeviceSpecific']/method[@name='permission' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("permission", "(Ljava/lang/String;)Ljava/lang/String;", "GetPermission_Ljava_lang_String_Handler:Solnetra.Internal.Specific.IDeviceSpecificInvoker, Solnetra.Droid.Bindings")]
		string? Permission (string? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.specific']/interface[@name='DeviceSpecific']/method[@name='projectId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("projectId", "()Ljava/lang/String;", "GetProjectIdHandler:Solnetra.Internal.Specific.IDeviceSpecificInvoker, Solnetra.Droid.Bindings")]
		string ProjectId ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.specific']/interface[@name='DeviceSpecific']/method[@name='pushRegistrar' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pushRegistrar", "()Lcom/solnetra/internal/registrar/PushRegistrar;", "GetPushRegistrarHandler:Solnetra.Internal.Specific.IDeviceSpecificInvoker, Solnetra.Droid.Bindings")]
		global::Solnetra.Internal.Registrar.IPushRegistrar? PushRegistrar ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.specific']/interface[@name='DeviceSpecific']/method[@name='type' and count(parameter)=0]"
		[global::Android.Runtime.Register ("type", "()Ljava/lang/String;", "GetTypeHandler:Solnetra.Internal.Specific.IDeviceSpecificInvoker, Solnetra.Droid.Bindings")]
		string? Type ();

	}
}
