using Android.Runtime;

namespace Com.Solnetra.Inbox.UI.Presentation.View.Adapter
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.adapter']/interface[@name='ItemTouchHelperAdapter']"
	[Register ("com/solnetra/inbox/ui/presentation/view/adapter/ItemTouchHelperAdapter", "", "Com.Solnetra.Inbox.UI.Presentation.View.Adapter.IItemTouchHelperAdapterInvoker")]
	public interface IItemTouchHelperAdapter : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.adapter']/interface[@name='ItemTouchHelperAdapter']/method[@name='onItemSwiped' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onItemSwiped", "(I)V", "GetOnItemSwiped_IHandler:Com.Solnetra.Inbox.UI.Presentation.View.Adapter.IItemTouchHelperAdapterInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnItemSwiped (int position);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.adapter']/interface[@name='ItemTouchHelperAdapter']/method[@name='startSwipe' and count(parameter)=0]"
		[Register ("startSwipe", "()V", "GetStartSwipeHandler:Com.Solnetra.Inbox.UI.Presentation.View.Adapter.IItemTouchHelperAdapterInvoker, Solnetra.Inbox.Droid.Bindings")]
		void StartSwipe ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.view.adapter']/interface[@name='ItemTouchHelperAdapter']/method[@name='stopSwipe' and count(parameter)=0]"
		[Register ("stopSwipe", "()V", "GetStopSwipeHandler:Com.Solnetra.Inbox.UI.Presentation.View.Adapter.IItemTouchHelperAdapterInvoker, Solnetra.Inbox.Droid.Bindings")]
		void StopSwipe ();

	}
}
