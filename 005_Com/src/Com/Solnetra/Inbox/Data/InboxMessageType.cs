/*
 * Binds a Java class as a sealed managed peer whose only constructor is internal. Outside this
 * assembly, a wrapper can come only from the runtime, for a Java reference that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Inbox.Data
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.inbox.data']/class[@name='InboxMessageType']"
    [global::Android.Runtime.Register ("com/solnetra/inbox/data/InboxMessageType", DoNotGenerateAcw=true)]
    public sealed class InboxMessageType : global::Java.Lang.Object
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnetra/inbox/data/InboxMessageType", typeof (InboxMessageType));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Because the class is sealed, every instance's type equals this, so the threshold
            // never marks a subclass.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Internal rather than protected, since a sealed class has no subclasses to call it. The
        /// runtime still reaches it when wrapping a handle.
        /// </summary>
        internal InboxMessageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
