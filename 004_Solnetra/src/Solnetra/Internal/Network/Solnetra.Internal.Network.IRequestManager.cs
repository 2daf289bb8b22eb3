using System;
using Android.Runtime;

namespace Solnetra.Internal.Network {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']"
	[global::Android.Runtime.Register ("com/solnetra/internal/network/RequestManager", "", "Solnetra.Internal.Network.IRequestManagerInvoker")]
	public partial interface IRequestManager : global::Android.Runtime.IJavaObject {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']/method[@name='disableReverseProxy' and count(parameter)=0]"
		[global::Android.Runtime.Register ("disableReverseProxy", "()V", "GetDisableReverseProxyHandler:Solnetra.Internal.Network.IRequestManagerInvoker, Solnetra.Droid.Bindings")]
		void DisableReverseProxy ();


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']/method[@name='sendRequest' and count(parameter)=1 and parameter[1][@type='com.solnetra.internal.network.PushRequest&lt;Response&gt;']]"
		[global::Android.Runtime.Register ("sendRequest", "(Lcom/solnetra/internal/network/PushRequest;)V", "GetSendRequest_Lcom_solnetra_internal_network_PushRequest_Handler:Solnetra.Internal.Network.IRequestManagerInvoker, Solnetra.Droid.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Response"})]
		void SendRequest (global::Solnetra.Internal.Network.PushRequest p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']/method[@name='sendRequest' and count(parameter)=2 and parameter[1][@type='com.solnetra.internal.network.PushRequest&lt;Response&gt;'] and parameter[2][@type='com.solnetra.function.Callback&lt;T&gt;']]"
		[global::Android.Runtime.Register ("sendRequest", "(Lcom/solnetra/internal/network/PushRequest;Lcom/solnetra/function/Callback;)V", "GetSendRequest_Lcom_solnetra_internal_network_PushRequest_Lcom_solnetra_function_Callback_Handler:Solnetra.Internal.Network.IRequestManagerInvoker, Solnetra.Droid.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Response"})]
		void SendRequest (global::Solnetra.Internal.Network.PushRequest p0, global::Solnetra.Function.ICallback p1);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']/method[@name='sendRequest' and count(parameter)=3 and parameter[1][@type='com.solnetra.internal.network.PushRequest&lt;Response&gt;'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solnetra.function.Callback&lt;T&gt;']]"
		[global::Android.Runtime.Register ("sendRequest", "(Lcom/solnetra/internal/network/PushRequest;Ljava/lang/String;Lcom/solnetra/function/Callback;)V", "GetSendRequest_Lcom_solnetra_internal_network_PushRequest_Ljava_lang_String_Lcom_solnetra_function_Callback_Handler:Solnetra.Internal.Network.IRequestManagerInvoker, Solnetra.Droid.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Response"})]
		void SendRequest (global::Solnetra.Internal.Network.PushRequest p0, string? p1, global::Solnetra.Function.ICallback p2);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']/method[@name='sendRequestSync' and count(parameter)=1 and parameter[1][@type='com.solnetra.internal.network.PushRequest&lt;Response&gt;']]"
		[global::Android.Runtime.Register ("sendRequestSync", "(Lcom/solnetra/internal/network/PushRequest;)Lcom/solnetra/function/Result;", "GetSendRequestSync_Lcom_solnetra_internal_network_PushRequest_Handler:Solnetra.Internal.Network.IRequestManagerInvoker, Solnetra.Droid.Bindings")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"Response"})]
		global::Solnetra.Function.Result SendRequestSync (global::Solnetra.Internal.Network.PushRequest p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']/method[@name='setReverseProxyUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setReverseProxyUrl", "(Ljava/lang/String;)V", "GetSetReverseProxyUrl_Ljava_lang_String_Handler:Solnetra.Internal.Network.IRequestManagerInvoker, Solnetra.Droid.Bindings")]
		void SetReverseProxyUrl (string? p0);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.internal.network']/interface[@name='RequestManager']/method[@name='updateBaseUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateBaseUrl", "(Ljava/lang/String;)V", "GetUpdateBaseUrl_Ljava_lang_String_Handler:Solnetra.Internal.Network.IRequestManagerInvoker, Solnetra.Droid.Bindings")]
		void UpdateBaseUrl (string p0);

	}
}
