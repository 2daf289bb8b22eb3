/*
 * Gives the Java activity class a managed type deriving from Activity, with nothing added but the
 * peer plumbing, so managed code can hold and cast such activities. DoNotGenerateAcw means no Java
 * wrapper is produced for it; the Java class itself is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Solnetra.Internal.Utils
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.internal.utils']/class[@name='TranslucentActivity']"
    [global::Android.Runtime.Register ("com/solnetra/internal/utils/TranslucentActivity", DoNotGenerateAcw=true)]
    public class TranslucentActivity : global::Android.App.Activity
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnetra/internal/utils/TranslucentActivity", typeof (TranslucentActivity));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // The Java class handle from the member table. The runtime checks this and
            // ThresholdType to tell a call on this exact type from one on a managed subclass.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called when an existing Java activity is wrapped. Transfer tells the base what to do
        /// with the handle it is given.
        /// </summary>
        protected TranslucentActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }
    }
}
