using Android.Runtime;

namespace Solnetra.Inbox.UI
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.inbox.ui']/interface[@name='OnInboxMessageClickListener']"
	[Register ("com/solnetra/inbox/ui/OnInboxMessageClickListener", "", "Solnetra.Inbox.UI.IOnInboxMessageClickListenerInvoker")]
	public interface IOnInboxMessageClickListener : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.ui']/interface[@name='OnInboxMessageClickListener']/method[@name='onInboxMessageClick' and count(parameter)=1 and parameter[1][@type='com.solnetra.inbox.data.InboxMessage']]"
		[Register ("onInboxMessageClick", "(Lcom/solnetra/inbox/data/InboxMessage;)V", "GetOnInboxMessageClick_Lcom_solnetra_inbox_data_InboxMessage_Handler:Solnetra.Inbox.UI.IOnInboxMessageClickListenerInvoker, Solnetra.Inbox.Droid.Bindings")]
		void OnInboxMessageClick (global::Com.Solnetra.Inbox.Data.IInboxMessage p0);

	}
}
