/*
 * Binds a Java activity that handles permission results, so managed code can reach its two static
 * permission lists and its two static methods. One method starts a request for a context and a set
 * of permission names; the other takes permission names with their result codes. Both lists live
 * in Java static fields, so every caller in the process reads and writes the same state. Each
 * method copies its managed arrays into new Java arrays and calls the Java static method.
 * Afterwards it copies the arrays back and frees the Java copies.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.App;
using Java.Interop;
using Java.Lang;

namespace Solnetra.Internal.Utils
{
    [Register("com/solnetra/internal/utils/PermissionActivity", DoNotGenerateAcw = true)]
    public class PermissionActivity : TranslucentActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// These are C# constants, so their values are built into calling code rather than read
        /// from Java at run time.
        /// </summary>
        [Register("EXTRA_PERMISSIONS")]
        public const string ExtraPermissions = "extra_permissions";

        [Register("REQUEST_CODE")]
        public const int RequestCode = 1;

        [Register("TAG")]
        public const string Tag = "PermissionActivity";

        /// <summary>
        /// Peer-member table used by every field access and method call below; its Java name must
        /// match the Java class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solnetra/internal/utils/PermissionActivity", typeof(PermissionActivity));

        [Register("deniedPermissions")]
        public static System.Collections.IList DeniedPermissions
        {
            get
            {
                // Reads the Java static field on each access. The returned local reference is
                // handed to the list wrapper with TransferLocalRef, so the wrapper owns and
                // releases it.
                return JavaList.FromJniHandle(_members.StaticFields.GetObjectValue("deniedPermissions.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the managed list into a Java local reference for the store. The finally
                // deletes that local reference even if the store throws; the Java field keeps its
                // own reference to the list.
                IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("deniedPermissions.Ljava/util/List;", new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

        [Register("grantedPermissions")]
        public static System.Collections.IList GrantedPermissions
        {
            get
            {
                // Same read and ownership pattern as DeniedPermissions, against the
                // grantedPermissions field.
                return JavaList.FromJniHandle(_members.StaticFields.GetObjectValue("grantedPermissions.Ljava/util/List;").Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Same store and cleanup pattern as the DeniedPermissions setter.
                IntPtr nativeValue = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.StaticFields.SetValue("grantedPermissions.Ljava/util/List;", new JniObjectReference(nativeValue, JniObjectReferenceType.Invalid));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeValue);
                }
            }
        }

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
        /// Wraps an existing Java object; transfer sets whether this wrapper owns the reference.
        /// </summary>
        protected PermissionActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PermissionActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java object is already bound to this instance.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("handlePermissionsResult", "([Ljava/lang/String;[I)V", "")]
        public static unsafe void HandlePermissionsResult(string[] permissions, int[] grantResults)
        {
            // Both managed arrays are copied into Java arrays before the call; the two arrays are
            // expected to line up index by index.
            IntPtr nativePermissions = JNIEnv.NewArray(permissions);
            IntPtr nativeGrantResults = JNIEnv.NewArray(grantResults);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativePermissions);
                args[1] = new JniArgumentValue(nativeGrantResults);
                _members.StaticMethods.InvokeVoidMethod("handlePermissionsResult.([Ljava/lang/String;[I)V", args);
            }
            finally
            {
                // After the call, each Java array is copied back into its managed array, so any
                // change made on the Java side reaches the caller. Its local reference is then
                // freed. Both steps are skipped for a null argument.
                if (permissions != null)
                {
                    JNIEnv.CopyArray(nativePermissions, permissions);
                    JNIEnv.DeleteLocalRef(nativePermissions);
                }
                if (grantResults != null)
                {
                    JNIEnv.CopyArray(nativeGrantResults, grantResults);
                    JNIEnv.DeleteLocalRef(nativeGrantResults);
                }
                // Keeps both managed arrays reachable until the copy-back above has finished.
                System.GC.KeepAlive(permissions);
                System.GC.KeepAlive(grantResults);
            }
        }

        [Register("requestPermissions", "(Landroid/content/Context;[Ljava/lang/String;)V", "")]
        public static unsafe void RequestPermissions(Context context, string[] permissions)
        {
            IntPtr nativePermissions = JNIEnv.NewArray(permissions);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null context is passed as a zero handle, which Java sees as null. Otherwise
                // the context's existing Java handle is passed directly, with no new reference
                // created.
                args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object)context).Handle);
                args[1] = new JniArgumentValue(nativePermissions);
                _members.StaticMethods.InvokeVoidMethod("requestPermissions.(Landroid/content/Context;[Ljava/lang/String;)V", args);
            }
            finally
            {
                // Copies any Java-side change back into the caller's array, then frees the Java
                // copy; skipped when permissions is null.
                if (permissions != null)
                {
                    JNIEnv.CopyArray(nativePermissions, permissions);
                    JNIEnv.DeleteLocalRef(nativePermissions);
                }
                // Only the context's raw handle went to Java. KeepAlive keeps the wrapper, and so
                // that handle, alive until the call returns.
                System.GC.KeepAlive(context);
                System.GC.KeepAlive(permissions);
            }
        }
    }
}
