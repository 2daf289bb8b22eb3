using Android.Runtime;

namespace Com.Solnetra.Inbox.UI.Presentation.Lifecycle
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='Lifecycle']"
	[Register ("com/solnetra/inbox/ui/presentation/lifecycle/Lifecycle", "", "Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleInvoker")]
	public interface ILifecycle : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='Lifecycle']/method[@name='addLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.solnetra.inbox.ui.presentation.lifecycle.LifecycleListener']]"
		[Register ("addLifecycleListener", "(Lcom/solnetra/inbox/ui/presentation/lifecycle/LifecycleListener;)V", "GetAddLifecycleListener_Lcom_solnetra_inbox_ui_presentation_lifecycle_LifecycleListener_Handler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleInvoker, Solnetra.Inbox.Droid.Bindings")]
		void AddLifecycleListener (global::Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListener lifecycleListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.lifecycle']/interface[@name='Lifecycle']/method[@name='removeLifecycleListener' and count(parameter)=1 and parameter[1][@type='com.solnetra.inbox.ui.presentation.lifecycle.LifecycleListener']]"
		[Register ("removeLifecycleListener", "(Lcom/solnetra/inbox/ui/presentation/lifecycle/LifecycleListener;)V", "GetRemoveLifecycleListener_Lcom_solnetra_inbox_ui_presentation_lifecycle_LifecycleListener_Handler:Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleInvoker, Solnetra.Inbox.Droid.Bindings")]
		void RemoveLifecycleListener (global::Com.Solnetra.Inbox.UI.Presentation.Lifecycle.ILifecycleListener lifecycleListener);

	}
}
