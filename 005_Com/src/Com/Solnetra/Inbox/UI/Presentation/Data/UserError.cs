/*
 * Represents instances of the registered Java class in managed code without exposing any of their
 * members. A holder can pass one around or use Java.Lang.Object members, but nothing here reads
 * from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnetra.Inbox.UI.Presentation.Data
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.inbox.ui.presentation.data']/class[@name='UserError']"
    [global::Android.Runtime.Register ("com/solnetra/inbox/ui/presentation/data/UserError", DoNotGenerateAcw=true)]
    public class UserError : global::Java.Lang.Object
    {
        /// <summary>
        /// Lookups against the Java type go through this one table, built from the same JNI name as
        /// the Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnetra/inbox/ui/presentation/data/UserError", typeof (UserError));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Handle of the Java class behind the table, read from the table on each call rather
            // than stored in the instance.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        protected UserError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
