using System;
using Android.Runtime;

namespace Solnetra.Function {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.function']/interface[@name='Callback']"
	[global::Android.Runtime.Register ("com/solnetra/function/Callback", "", "Solnetra.Function.ICallbackInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"Result", "Error extends com.solnetra.exception.SolnetraException"})]
	public partial interface ICallback : global::Android.Runtime.IJavaObject {
	}
}
