using Android.Runtime;

namespace Com.Solnetra.Inbox.UI.Presentation.Lifecycle
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']"
	[Register ("com/solnetra/inbox/ui/presentation/lifecycle/LifecycleListener", "", "Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker")]
	public interface ILifecycleListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onCreate", "(Landroid/os/Bundle;)V", "GetOnCreate_Landroid_os_Bundle_Handler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnCreate (global::Android.OS.Bundle bundle);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']/method[@name='onDestroy' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onDestroy", "(Z)V", "GetOnDestroy_ZHandler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnDestroy (bool isFinished);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']/method[@name='onSaveInstanceState' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("onSaveInstanceState", "(Landroid/os/Bundle;)V", "GetOnSaveInstanceState_Landroid_os_Bundle_Handler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnSaveInstanceState (global::Android.OS.Bundle @out);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnStart ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnStop ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']/method[@name='onViewCreated' and count(parameter)=0]"
		[Register ("onViewCreated", "()V", "GetOnViewCreatedHandler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnViewCreated ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='LifecycleListener']/method[@name='onViewDestroy' and count(parameter)=0]"
		[Register ("onViewDestroy", "()V", "GetOnViewDestroyHandler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnViewDestroy ();

	}
}
