using System;
using Android.Runtime;

namespace Com.Solnetra.Inbox.Data
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']"
	[Register ("com/solnetra/inbox/data/InboxMessage", "", "Com.Solnetra.Inbox.Data.IInboxMessageInvoker")]
	public interface IInboxMessage : global::Java.IO.ISerializable, global::Java.Lang.IComparable {

		/// <summary>
		/// Each getter binds through the Java name and JNI signature in its Register attribute. If
		/// either stops matching the Java library, the call fails at runtime, not at build time.
		/// </summary>
		string ActionParams {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getActionParams' and count(parameter)=0]"
			[Register ("getActionParams", "()Ljava/lang/String;", "GetGetActionParamsHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		string BannerUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getBannerUrl' and count(parameter)=0]"
			[Register ("getBannerUrl", "()Ljava/lang/String;", "GetGetBannerUrlHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// The Ljava/lang/String; return type maps to a .NET string, copied across JNI on each
		/// read.
		/// </summary>
		string Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// This is the plain string the Java getter returns, unparsed. A Java null arrives here as
		/// a null string.
		/// </summary>
		string ISO8601SendDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getISO8601SendDate' and count(parameter)=0]"
			[Register ("getISO8601SendDate", "()Ljava/lang/String;", "GetGetISO8601SendDateHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		string ImageUrl {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getImageUrl' and count(parameter)=0]"
			[Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// Z in the signature is a Java boolean. The Java getter keeps its is prefix, so it binds
		/// to isActionPerformed, not getActionPerformed.
		/// </summary>
		bool IsActionPerformed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='isActionPerformed' and count(parameter)=0]"
			[Register ("isActionPerformed", "()Z", "GetIsActionPerformedHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		bool IsRead {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='isRead' and count(parameter)=0]"
			[Register ("isRead", "()Z", "GetIsReadHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		string Message {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getMessage' and count(parameter)=0]"
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// This is a Java Date, not a DateTime. Its Time value counts milliseconds since 1970 UTC,
		/// so DateTimeOffset.FromUnixTimeMilliseconds(SendDate.Time) converts it.
		/// </summary>
		global::Java.Util.Date SendDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getSendDate' and count(parameter)=0]"
			[Register ("getSendDate", "()Ljava/util/Date;", "GetGetSendDateHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		string Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

		/// <summary>
		/// This returns the bound InboxMessageType Java object, and a Java null reaches .NET as
		/// null.
		/// </summary>
		global::Com.Solnetra.Inbox.Data.InboxMessageType Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.inbox.data']/interface[@name='InboxMessage']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/solnetra/inbox/data/InboxMessageType;", "GetGetTypeHandler:Com.Solnetra.Inbox.Data.IInboxMessageInvoker, Solnetra.Inbox.Droid.Bindings")] get;
		}

	}
}
