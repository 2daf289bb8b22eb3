/*
 * Exposes a Java utility class to managed code through JNI. A shared peer-member table finds the
 * Java type and its methods, and the public constructor builds the matching Java object. The one
 * static method passes an int to the Java side and returns the int it gets back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Solnetra.Internal.Utils
{
    [Register("com/solnetra/internal/utils/PendingIntentUtils", DoNotGenerateAcw = true)]
    public class PendingIntentUtils : Java.Lang.Object
    {
        /// <summary>
        /// The one peer-member table for this type. class_ref, the overrides and every call below
        /// find the Java class and its members through it, so the JNI name must match the Java
        /// class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solnetra/internal/utils/PendingIntentUtils", typeof(PendingIntentUtils));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java object already exists; transfer decides whether this wrapper takes
        /// ownership of the given reference.
        /// </summary>
        protected PendingIntentUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PendingIntentUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this wrapper, so no second
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creation runs in order: start creating the Java instance for the runtime type, take
            // ownership of its local reference with SetHandle, then finish the instance with
            // FinishCreateInstance.
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("addImmutableFlag", "(I)I", "")]
        public static unsafe int AddImmutableFlag(int flags)
        {
            // The argument block lives on the stack for this call only. The key
            // "addImmutableFlag.(I)I" must match the Java name and signature, or the lookup fails
            // at run time.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(flags);
            int result = _members.StaticMethods.InvokeInt32Method("addImmutableFlag.(I)I", args);
            return result;
        }
    }
}
