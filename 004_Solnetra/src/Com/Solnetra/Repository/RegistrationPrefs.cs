/*
 * Lets .NET code read and change a Java registration-preferences object through JNI, and lets Java
 * call managed overrides of its methods. In the managed-to-Java direction, each property or method
 * looks up its Java method by an "name.signature" key in the shared _members table and invokes it.
 * The Java result comes back as a plain string or is wrapped as a PreferenceStringValue,
 * PreferenceBooleanValue or PreferenceLongValue. In the Java-to-managed direction, each Java
 * method has a Get...Handler connector that lazily builds and caches a delegate in a static cb_
 * field shared by all instances. That delegate points at an n_ callback, which finds the managed
 * peer for the Java this pointer and calls the virtual member, so an override in a managed
 * subclass runs. Ownership follows one rule throughout: handles passed in by Java are borrowed
 * (DoNotTransfer), local references returned by Java calls are taken over (TransferLocalRef), and
 * strings created for arguments are deleted in a finally block.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Text;

namespace Com.Solnetra.Repository
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']"
    [global::Android.Runtime.Register("com/solnetra/repository/RegistrationPrefs", DoNotGenerateAcw = true)]
    public class RegistrationPrefs : global::Java.Lang.Object
    {
        /// <summary>
        /// Single member table for the Java class named in the Register attribute above. Every
        /// property, method and threshold member in this class resolves the Java class handle and
        /// method IDs through this one static instance, using the __id strings declared inside each
        /// member.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/solnetra/repository/RegistrationPrefs", typeof(RegistrationPrefs));

        /// <summary>
        /// Raw JNI handle of this Java class. The new modifier hides the inherited member of the
        /// same name, so code using this type gets this class's handle rather than the base
        /// class's.
        /// </summary>
        internal new static nint class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object this class's member table, so base-class operations on
        /// an instance work against the Java RegistrationPrefs class rather than java.lang.Object.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Reports the JNI class handle at which this binding sits. Like ThresholdType below, it
        /// reads from _members, so the class handle, the managed type and the table every call uses
        /// cannot drift apart.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Managed type recorded in _members for this binding, i.e. RegistrationPrefs itself, not
        /// the runtime type of a subclass instance.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object. javaReference is its JNI handle, and transfer says
        /// whether this wrapper takes ownership of that handle. This protected constructor is the
        /// only one here, so managed code gets instances by wrapping Java objects (for example
        /// through GetObject) or from a subclass.
        /// </summary>
        protected RegistrationPrefs(IntPtr javaReference, JniHandleOwnership transfer) :
            base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached JNI callback for getDefaultBaseUrl. It stays null until
        /// GetGetDefaultBaseUrlHandler first runs; after that the single delegate is reused, and
        /// the static field keeps it reachable for as long as native code might call it.
        /// </summary>
        static Delegate? cb_getDefaultBaseUrl;
        /// <summary>
        /// Connector named in the Register attribute of DefaultBaseUrl. When a managed subclass
        /// overrides the property, the Android runtime calls this to get the delegate it registers
        /// as the native implementation of the Java method.
        /// </summary>
        static Delegate GetGetDefaultBaseUrlHandler()
        {
            // The cast to _JniMarshal_PP_L must match n_GetDefaultBaseUrl exactly: environment and
            // this pointers in, one reference out. CreateDelegate wraps the callback so managed
            // exceptions are dealt with at the JNI boundary instead of unwinding through native
            // frames.
            if (cb_getDefaultBaseUrl == null)
                cb_getDefaultBaseUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDefaultBaseUrl);
            return cb_getDefaultBaseUrl;
        }

        /// <summary>
        /// Native entry point for getDefaultBaseUrl, reached only through the delegate above.
        /// </summary>
        static IntPtr n_GetDefaultBaseUrl(IntPtr jnienv, IntPtr native__this)
        {
            // native__this belongs to the JNI caller, which is why DoNotTransfer is used. The
            // lookup finds or creates the managed peer without deleting Java's reference.
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual property, so an override supplies the value. NewString returns the
            // string to Java as a fresh local reference, and a null string becomes a zero handle
            // that Java sees as null.
            return JNIEnv.NewString(__this.DefaultBaseUrl);
        }

#pragma warning disable 0169
        /// <summary>
        /// Bound as a property from the Java getter getDefaultBaseUrl. Unlike the other accessors
        /// in this class, it returns a plain string rather than a preference wrapper.
        /// </summary>
        public virtual unsafe string? DefaultBaseUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='getDefaultBaseUrl' and count(parameter)=0]"
            [Register("getDefaultBaseUrl", "()Ljava/lang/String;", "GetGetDefaultBaseUrlHandler")]
            get
            {
                // Method ID key: the Java method name, a dot, then the JNI signature (no
                // arguments, java.lang.String result). It must match the Register attribute, or
                // the method ID lookup in _members fails.
                const string __id = "getDefaultBaseUrl.()Ljava/lang/String;";

                // InvokeVirtualObjectMethod returns a local reference. GetString with
                // TransferLocalRef converts it to a .NET string and releases that reference, so
                // nothing leaks per call. A Java null gives a zero handle and therefore a null
                // string.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for applicationId, created the first time GetApplicationIdHandler runs.
        /// Because the field is static, every instance and subclass shares it.
        /// </summary>
        static Delegate? cb_applicationId;
        static Delegate GetApplicationIdHandler()
        {
            if (cb_applicationId == null)
                cb_applicationId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ApplicationId);
            return cb_applicationId;
        }

        /// <summary>
        /// Java-to-managed path for applicationId. It resolves the borrowed this reference to its
        /// managed peer, calls the virtual ApplicationId so an override can supply the value, and
        /// turns the returned wrapper back into a new local JNI reference for Java.
        /// </summary>
        static IntPtr n_ApplicationId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ApplicationId());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='applicationId' and count(parameter)=0]"
        [Register("applicationId", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetApplicationIdHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue ApplicationId()
        {
            // Key for a no-argument Java method returning the preference package's
            // PreferenceStringValue. The managed return type of this method must wrap that same
            // Java type.
            const string __id = "applicationId.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            // Calls Java virtually through _members and wraps the returned local reference.
            // TransferLocalRef hands that reference to the new wrapper instead of leaving it to be
            // deleted here. A Java null yields a zero handle, and GetObject then returns null.
            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for baseUrl. This is separate from DefaultBaseUrl above, which is bound
        /// to getDefaultBaseUrl and returns a string rather than a preference wrapper.
        /// </summary>
        static Delegate? cb_baseUrl;
        static Delegate GetBaseUrlHandler()
        {
            if (cb_baseUrl == null)
                cb_baseUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_BaseUrl);
            return cb_baseUrl;
        }

        /// <summary>
        /// Native entry for baseUrl. It follows the same flow as n_ApplicationId and returns the
        /// wrapper produced by the virtual BaseUrl as a new local reference.
        /// </summary>
        static IntPtr n_BaseUrl(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.BaseUrl());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='baseUrl' and count(parameter)=0]"
        [Register("baseUrl", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetBaseUrlHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue BaseUrl()
        {
            // Java name baseUrl, no parameters, PreferenceStringValue result; this key must match
            // the Register attribute just above.
            const string __id = "baseUrl.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for clearSenderIdInfo, one of three void methods in this class that pass
        /// no arguments.
        /// </summary>
        static Delegate? cb_clearSenderIdInfo;
        static Delegate GetClearSenderIdInfoHandler()
        {
            // _JniMarshal_PP_V fits n_ClearSenderIdInfo, which takes the environment and this
            // pointers and returns nothing, so no handle has to be built on the way back to Java.
            if (cb_clearSenderIdInfo == null)
                cb_clearSenderIdInfo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClearSenderIdInfo);
            return cb_clearSenderIdInfo;
        }

        static void n_ClearSenderIdInfo(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches to the virtual method, so when a managed subclass overrides it, Java
            // callers run the override.
            __this.ClearSenderIdInfo();
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='clearSenderIdInfo' and count(parameter)=0]"
        [Register("clearSenderIdInfo", "()V", "GetClearSenderIdInfoHandler")]
        public virtual unsafe void ClearSenderIdInfo()
        {
            // Signature ()V means no arguments and no result. The call below therefore passes null
            // for the argument pointer and has nothing to convert.
            const string __id = "clearSenderIdInfo.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for communicationEnable, the first of several accessors here whose Java
        /// result is a PreferenceBooleanValue rather than a string wrapper.
        /// </summary>
        static Delegate? cb_communicationEnable;
        static Delegate GetCommunicationEnableHandler()
        {
            if (cb_communicationEnable == null)
                cb_communicationEnable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_CommunicationEnable);
            return cb_communicationEnable;
        }

        static IntPtr n_CommunicationEnable(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a new local reference to the Java object behind the
            // managed wrapper; a null result becomes a zero handle.
            return JNIEnv.ToLocalJniHandle(__this.CommunicationEnable());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='communicationEnable' and count(parameter)=0]"
        [Register("communicationEnable", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetCommunicationEnableHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue CommunicationEnable()
        {
            // Signature with no parameters and a PreferenceBooleanValue result. Changing either
            // part requires changing the Register attribute to match.
            const string __id = "communicationEnable.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            // The type argument to GetObject decides which managed class wraps the returned
            // reference, so it must correspond to the Java result type named in __id.
            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for deviceId, built on first use by GetDeviceIdHandler.
        /// </summary>
        static Delegate? cb_deviceId;
        static Delegate GetDeviceIdHandler()
        {
            if (cb_deviceId == null)
                cb_deviceId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_DeviceId);
            return cb_deviceId;
        }

        /// <summary>
        /// Native entry for deviceId: borrowed this pointer in, virtual DeviceId called, wrapper
        /// returned to Java as a new local reference.
        /// </summary>
        static IntPtr n_DeviceId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.DeviceId());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='deviceId' and count(parameter)=0]"
        [Register("deviceId", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetDeviceIdHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue DeviceId()
        {
            // Key for deviceId, a no-argument method whose result is a PreferenceStringValue.
            const string __id = "deviceId.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            // Wraps the returned local reference as a PreferenceStringValue and takes ownership of
            // it.
            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for forceRegister; like the other lazily built delegates, it is created
        /// only when its connector is first asked for it.
        /// </summary>
        static Delegate? cb_forceRegister;
        static Delegate GetForceRegisterHandler()
        {
            if (cb_forceRegister == null)
                cb_forceRegister = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ForceRegister);
            return cb_forceRegister;
        }

        /// <summary>
        /// Native entry for forceRegister, converting the managed PreferenceBooleanValue result
        /// into a local reference for the Java caller.
        /// </summary>
        static IntPtr n_ForceRegister(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ForceRegister());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='forceRegister' and count(parameter)=0]"
        [Register("forceRegister", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetForceRegisterHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue ForceRegister()
        {
            // No-argument signature with a PreferenceBooleanValue result.
            const string __id = "forceRegister.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for gdprEnable, returned unchanged on every call after the first.
        /// </summary>
        static Delegate? cb_gdprEnable;
        static Delegate GetGdprEnableHandler()
        {
            if (cb_gdprEnable == null)
                cb_gdprEnable = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GdprEnable);
            return cb_gdprEnable;
        }

        /// <summary>
        /// Native entry for gdprEnable. It uses the same borrowed-this lookup as the other
        /// callbacks, so the managed peer is found or created without taking Java's reference.
        /// </summary>
        static IntPtr n_GdprEnable(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.GdprEnable());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='gdprEnable' and count(parameter)=0]"
        [Register("gdprEnable", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetGdprEnableHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue GdprEnable()
        {
            // Key for gdprEnable; the result type is PreferenceBooleanValue.
            const string __id = "gdprEnable.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for hasUserDeniedNotificationPermission, whose long delegate field and
        /// connector names follow the Java method name.
        /// </summary>
        static Delegate? cb_hasUserDeniedNotificationPermission;
        static Delegate GetHasUserDeniedNotificationPermissionHandler()
        {
            if (cb_hasUserDeniedNotificationPermission == null)
                cb_hasUserDeniedNotificationPermission = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_HasUserDeniedNotificationPermission);
            return cb_hasUserDeniedNotificationPermission;
        }

        /// <summary>
        /// Native entry for hasUserDeniedNotificationPermission. The virtual call lets a managed
        /// override return a different PreferenceBooleanValue to Java.
        /// </summary>
        static IntPtr n_HasUserDeniedNotificationPermission(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.HasUserDeniedNotificationPermission());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='hasUserDeniedNotificationPermission' and count(parameter)=0]"
        [Register("hasUserDeniedNotificationPermission", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetHasUserDeniedNotificationPermissionHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue HasUserDeniedNotificationPermission()
        {
            // Despite the has prefix, the Java method returns a PreferenceBooleanValue object, not
            // a primitive boolean, so callers get a wrapper rather than true or false.
            const string __id = "hasUserDeniedNotificationPermission.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for hwid, built once by GetHwidHandler.
        /// </summary>
        static Delegate? cb_hwid;
        static Delegate GetHwidHandler()
        {
            if (cb_hwid == null)
                cb_hwid = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Hwid);
            return cb_hwid;
        }

        /// <summary>
        /// Native entry for hwid, returning the PreferenceStringValue from the virtual Hwid as a
        /// new local reference.
        /// </summary>
        static IntPtr n_Hwid(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Hwid());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='hwid' and count(parameter)=0]"
        [Register("hwid", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetHwidHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue Hwid()
        {
            // Key for hwid: no arguments and a PreferenceStringValue result.
            const string __id = "hwid.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for isRegisteredForPush.
        /// </summary>
        static Delegate? cb_isRegisteredForPush;
        static Delegate GetIsRegisteredForPushHandler()
        {
            if (cb_isRegisteredForPush == null)
                cb_isRegisteredForPush = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_IsRegisteredForPush);
            return cb_isRegisteredForPush;
        }

        /// <summary>
        /// Native entry for isRegisteredForPush. As with the has accessor above, Java receives a
        /// wrapper object reference, not a primitive.
        /// </summary>
        static IntPtr n_IsRegisteredForPush(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.IsRegisteredForPush());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='isRegisteredForPush' and count(parameter)=0]"
        [Register("isRegisteredForPush", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetIsRegisteredForPushHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue IsRegisteredForPush()
        {
            // Bound as a method rather than a property even though the Java name starts with is,
            // because the result is a PreferenceBooleanValue object.
            const string __id = "isRegisteredForPush.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for language, the read side; setLanguage further down takes a plain
        /// string instead.
        /// </summary>
        static Delegate? cb_language;
        static Delegate GetLanguageHandler()
        {
            if (cb_language == null)
                cb_language = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_Language);
            return cb_language;
        }

        /// <summary>
        /// Native entry for language, handing Java the wrapper returned by the virtual Language.
        /// </summary>
        static IntPtr n_Language(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Language());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='language' and count(parameter)=0]"
        [Register("language", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetLanguageHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue Language()
        {
            // Key for language: no parameters and a PreferenceStringValue result.
            const string __id = "language.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for lastFirebaseRegistration, one of the two accessors that return a
        /// PreferenceLongValue.
        /// </summary>
        static Delegate? cb_lastFirebaseRegistration;
        static Delegate GetLastFirebaseRegistrationHandler()
        {
            if (cb_lastFirebaseRegistration == null)
                cb_lastFirebaseRegistration = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_LastFirebaseRegistration);
            return cb_lastFirebaseRegistration;
        }

        /// <summary>
        /// Native entry for lastFirebaseRegistration, converting the managed PreferenceLongValue
        /// back into a local reference.
        /// </summary>
        static IntPtr n_LastFirebaseRegistration(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.LastFirebaseRegistration());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='lastFirebaseRegistration' and count(parameter)=0]"
        [Register("lastFirebaseRegistration", "()Lcom/solnetra/internal/preference/PreferenceLongValue;", "GetLastFirebaseRegistrationHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceLongValue LastFirebaseRegistration()
        {
            // Signature ending in PreferenceLongValue, so GetObject below is instantiated with the
            // long wrapper type.
            const string __id = "lastFirebaseRegistration.()Lcom/solnetra/internal/preference/PreferenceLongValue;";

            // Wraps the result as a PreferenceLongValue. Reading the number itself happens through
            // that wrapper's own members, which are not part of this class.
            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceLongValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for lastPushRegistration, the other accessor with a PreferenceLongValue
        /// result.
        /// </summary>
        static Delegate? cb_lastPushRegistration;
        static Delegate GetLastPushRegistrationHandler()
        {
            if (cb_lastPushRegistration == null)
                cb_lastPushRegistration = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_LastPushRegistration);
            return cb_lastPushRegistration;
        }

        /// <summary>
        /// Native entry for lastPushRegistration, built the same way as the callback for the
        /// accessor above it.
        /// </summary>
        static IntPtr n_LastPushRegistration(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.LastPushRegistration());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='lastPushRegistration' and count(parameter)=0]"
        [Register("lastPushRegistration", "()Lcom/solnetra/internal/preference/PreferenceLongValue;", "GetLastPushRegistrationHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceLongValue LastPushRegistration()
        {
            // Key for lastPushRegistration; the result type is PreferenceLongValue.
            const string __id = "lastPushRegistration.()Lcom/solnetra/internal/preference/PreferenceLongValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceLongValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for logLevel.
        /// </summary>
        static Delegate? cb_logLevel;
        static Delegate GetLogLevelHandler()
        {
            if (cb_logLevel == null)
                cb_logLevel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_LogLevel);
            return cb_logLevel;
        }

        /// <summary>
        /// Native entry for logLevel. Here too the result is a PreferenceStringValue reference, not
        /// a number or an enum.
        /// </summary>
        static IntPtr n_LogLevel(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.LogLevel());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='logLevel' and count(parameter)=0]"
        [Register("logLevel", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetLogLevelHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue LogLevel()
        {
            // Key for logLevel: no parameters and a PreferenceStringValue result.
            const string __id = "logLevel.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for projectId.
        /// </summary>
        static Delegate? cb_projectId;
        static Delegate GetProjectIdHandler()
        {
            if (cb_projectId == null)
                cb_projectId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_ProjectId);
            return cb_projectId;
        }

        /// <summary>
        /// Native entry for projectId, returning the wrapper from the virtual ProjectId to Java.
        /// </summary>
        static IntPtr n_ProjectId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.ProjectId());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='projectId' and count(parameter)=0]"
        [Register("projectId", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetProjectIdHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue ProjectId()
        {
            // Key for projectId; the result type is PreferenceStringValue.
            const string __id = "projectId.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for pushToken.
        /// </summary>
        static Delegate? cb_pushToken;
        static Delegate GetPushTokenHandler()
        {
            if (cb_pushToken == null)
                cb_pushToken = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_PushToken);
            return cb_pushToken;
        }

        /// <summary>
        /// Native entry for pushToken; a null result from an override reaches Java as null.
        /// </summary>
        static IntPtr n_PushToken(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.PushToken());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='pushToken' and count(parameter)=0]"
        [Register("pushToken", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetPushTokenHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue PushToken()
        {
            // Key for pushToken, a no-argument method returning PreferenceStringValue.
            const string __id = "pushToken.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for registeredOnServer.
        /// </summary>
        static Delegate? cb_registeredOnServer;
        static Delegate GetRegisteredOnServerHandler()
        {
            if (cb_registeredOnServer == null)
                cb_registeredOnServer = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_RegisteredOnServer);
            return cb_registeredOnServer;
        }

        /// <summary>
        /// Native entry for registeredOnServer, returning a PreferenceBooleanValue reference to
        /// Java.
        /// </summary>
        static IntPtr n_RegisteredOnServer(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.RegisteredOnServer());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='registeredOnServer' and count(parameter)=0]"
        [Register("registeredOnServer", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetRegisteredOnServerHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue RegisteredOnServer()
        {
            // Key for registeredOnServer; the result type is PreferenceBooleanValue.
            const string __id = "registeredOnServer.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for removeAllDeviceData. Its delegate type is _JniMarshal_PP_L because,
        /// unlike removeAppId and removeSenderId, this Java method returns an object.
        /// </summary>
        static Delegate? cb_removeAllDeviceData;
        static Delegate GetRemoveAllDeviceDataHandler()
        {
            if (cb_removeAllDeviceData == null)
                cb_removeAllDeviceData = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_RemoveAllDeviceData);
            return cb_removeAllDeviceData;
        }

        /// <summary>
        /// Native entry for removeAllDeviceData. The virtual call's PreferenceBooleanValue result
        /// is passed back to Java rather than discarded.
        /// </summary>
        static IntPtr n_RemoveAllDeviceData(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.RemoveAllDeviceData());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='removeAllDeviceData' and count(parameter)=0]"
        [Register("removeAllDeviceData", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetRemoveAllDeviceDataHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue RemoveAllDeviceData()
        {
            // Despite the remove prefix, the signature returns a PreferenceBooleanValue, so
            // callers receive a wrapper object.
            const string __id = "removeAllDeviceData.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for removeAppId, a void method; contrast it with setAppId, which takes
        /// the value.
        /// </summary>
        static Delegate? cb_removeAppId;
        static Delegate GetRemoveAppIdHandler()
        {
            if (cb_removeAppId == null)
                cb_removeAppId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_RemoveAppId);
            return cb_removeAppId;
        }

        /// <summary>
        /// Native entry for removeAppId. It returns nothing, so the only JNI work is finding the
        /// managed peer.
        /// </summary>
        static void n_RemoveAppId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveAppId();
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='removeAppId' and count(parameter)=0]"
        [Register("removeAppId", "()V", "GetRemoveAppIdHandler")]
        public virtual unsafe void RemoveAppId()
        {
            // Signature ()V: no arguments are passed and there is no result to convert.
            const string __id = "removeAppId.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for removeSenderId, the last of the three void, no-argument methods.
        /// </summary>
        static Delegate? cb_removeSenderId;
        static Delegate GetRemoveSenderIdHandler()
        {
            if (cb_removeSenderId == null)
                cb_removeSenderId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_RemoveSenderId);
            return cb_removeSenderId;
        }

        /// <summary>
        /// Native entry for removeSenderId; it forwards to the virtual method so an override
        /// replaces the Java behavior.
        /// </summary>
        static void n_RemoveSenderId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveSenderId();
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='removeSenderId' and count(parameter)=0]"
        [Register("removeSenderId", "()V", "GetRemoveSenderIdHandler")]
        public virtual unsafe void RemoveSenderId()
        {
            // Key for removeSenderId with signature ()V.
            const string __id = "removeSenderId.()V";

            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setAppId. Its delegate type _JniMarshal_PPL_V adds one reference
        /// parameter, for the string argument, and returns nothing.
        /// </summary>
        static Delegate? cb_setAppId_Ljava_lang_String_;
        static Delegate GetSetAppId_Ljava_lang_String_Handler()
        {
            if (cb_setAppId_Ljava_lang_String_ == null)
                cb_setAppId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAppId_Ljava_lang_String_);
            return cb_setAppId_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for setAppId; native_p0 arrives as a java.lang.String handle that the JNI
        /// caller still owns.
        /// </summary>
        static void n_SetAppId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer copies the string without deleting the caller's reference. A Java null
            // becomes a null p0, which is passed on as it is.
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetAppId(p0);
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='setAppId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setAppId", "(Ljava/lang/String;)V", "GetSetAppId_Ljava_lang_String_Handler")]
        public virtual unsafe void SetAppId(string? p0)
        {
            // Key for setAppId: one java.lang.String parameter and a void result. The argument
            // array below must hold exactly one value to match it.
            const string __id = "setAppId.(Ljava/lang/String;)V";

            // Creates a Java string as a local reference before the call. A null p0 gives a zero
            // handle, which Java receives as null.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // One-slot argument array on the stack, valid only for the duration of this call;
                // no heap allocation is made per call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                // Invokes Java with the single string argument.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the local string reference in finally, so it is freed whether or not
                // the Java call throws. Without this, each call would hold a local reference until
                // control returns to Java, and JNI local reference capacity is limited.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setLanguage, which uses the same one-string-argument delegate shape
        /// as setAppId.
        /// </summary>
        static Delegate? cb_setLanguage_Ljava_lang_String_;
        static Delegate GetSetLanguage_Ljava_lang_String_Handler()
        {
            if (cb_setLanguage_Ljava_lang_String_ == null)
                cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLanguage_Ljava_lang_String_);
            return cb_setLanguage_Ljava_lang_String_;
        }

        /// <summary>
        /// Native entry for setLanguage. It copies the borrowed string handle into a .NET string
        /// before calling the virtual SetLanguage.
        /// </summary>
        static void n_SetLanguage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetLanguage(p0);
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='setLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("setLanguage", "(Ljava/lang/String;)V", "GetSetLanguage_Ljava_lang_String_Handler")]
        public virtual unsafe void SetLanguage(string? p0)
        {
            // Key for setLanguage: one java.lang.String parameter and a void result.
            const string __id = "setLanguage.(Ljava/lang/String;)V";

            // Same ownership steps as SetAppId: create a local string, pass it, and delete it in
            // finally. A null p0 reaches Java as null.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setTagsFailed. Despite the set prefix, the Java method takes no
        /// arguments, so it uses the no-argument _JniMarshal_PP_L shape.
        /// </summary>
        static Delegate? cb_setTagsFailed;
        static Delegate GetSetTagsFailedHandler()
        {
            if (cb_setTagsFailed == null)
                cb_setTagsFailed = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_SetTagsFailed);
            return cb_setTagsFailed;
        }

        /// <summary>
        /// Native entry for setTagsFailed. It returns the PreferenceBooleanValue from the virtual
        /// SetTagsFailed instead of storing anything itself.
        /// </summary>
        static IntPtr n_SetTagsFailed(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.SetTagsFailed());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='setTagsFailed' and count(parameter)=0]"
        [Register("setTagsFailed", "()Lcom/solnetra/internal/preference/PreferenceBooleanValue;", "GetSetTagsFailedHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceBooleanValue SetTagsFailed()
        {
            // Signature () with a PreferenceBooleanValue result: this is an accessor for a boolean
            // preference, not a setter.
            const string __id = "setTagsFailed.()Lcom/solnetra/internal/preference/PreferenceBooleanValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceBooleanValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for userId.
        /// </summary>
        static Delegate? cb_userId;
        static Delegate GetUserIdHandler()
        {
            if (cb_userId == null)
                cb_userId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_UserId);
            return cb_userId;
        }

        /// <summary>
        /// Native entry for userId, returning the wrapper from the virtual UserId as a new local
        /// reference.
        /// </summary>
        static IntPtr n_UserId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.UserId());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='userId' and count(parameter)=0]"
        [Register("userId", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetUserIdHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue UserId()
        {
            // Key for userId, a no-argument method returning PreferenceStringValue.
            const string __id = "userId.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for xiaomiAppId, the first of three closing accessors with identical
        /// shape that differ only in their Java method name.
        /// </summary>
        static Delegate? cb_xiaomiAppId;
        static Delegate GetXiaomiAppIdHandler()
        {
            if (cb_xiaomiAppId == null)
                cb_xiaomiAppId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_XiaomiAppId);
            return cb_xiaomiAppId;
        }

        /// <summary>
        /// Native entry for xiaomiAppId, following the same borrowed-this lookup and virtual
        /// dispatch as the other string accessors.
        /// </summary>
        static IntPtr n_XiaomiAppId(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.XiaomiAppId());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='xiaomiAppId' and count(parameter)=0]"
        [Register("xiaomiAppId", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetXiaomiAppIdHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue XiaomiAppId()
        {
            // Key for xiaomiAppId: no parameters and a PreferenceStringValue result.
            const string __id = "xiaomiAppId.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for xiaomiAppKey.
        /// </summary>
        static Delegate? cb_xiaomiAppKey;
        static Delegate GetXiaomiAppKeyHandler()
        {
            if (cb_xiaomiAppKey == null)
                cb_xiaomiAppKey = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_XiaomiAppKey);
            return cb_xiaomiAppKey;
        }

        /// <summary>
        /// Native entry for xiaomiAppKey, handing Java a new local reference to the returned
        /// wrapper.
        /// </summary>
        static IntPtr n_XiaomiAppKey(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.XiaomiAppKey());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='xiaomiAppKey' and count(parameter)=0]"
        [Register("xiaomiAppKey", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetXiaomiAppKeyHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue XiaomiAppKey()
        {
            // Key for xiaomiAppKey; the result type is PreferenceStringValue.
            const string __id = "xiaomiAppKey.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for xiaomiAppRegion, the last connector in this class.
        /// </summary>
        static Delegate? cb_xiaomiAppRegion;
        static Delegate GetXiaomiAppRegionHandler()
        {
            if (cb_xiaomiAppRegion == null)
                cb_xiaomiAppRegion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_XiaomiAppRegion);
            return cb_xiaomiAppRegion;
        }

        /// <summary>
        /// Native entry for xiaomiAppRegion; a null result becomes a zero handle for Java.
        /// </summary>
        static IntPtr n_XiaomiAppRegion(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solnetra.Repository.RegistrationPrefs __this = global::Java.Lang.Object.GetObject<global::Com.Solnetra.Repository.RegistrationPrefs>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.XiaomiAppRegion());
        }

#pragma warning disable 0169
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solnetra.repository']/class[@name='RegistrationPrefs']/method[@name='xiaomiAppRegion' and count(parameter)=0]"
        [Register("xiaomiAppRegion", "()Lcom/solnetra/internal/preference/PreferenceStringValue;", "GetXiaomiAppRegionHandler")]
        public virtual unsafe global::Solnetra.Internal.Preference.PreferenceStringValue XiaomiAppRegion()
        {
            // Key for xiaomiAppRegion: no parameters and a PreferenceStringValue result.
            const string __id = "xiaomiAppRegion.()Lcom/solnetra/internal/preference/PreferenceStringValue;";

            // Calls Java, takes ownership of the returned local reference, and wraps it; a Java
            // null gives a null result here just as in every other wrapper-returning accessor.
            return global::Java.Lang.Object.GetObject<global::Solnetra.Internal.Preference.PreferenceStringValue>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null)!.Handle, JniHandleOwnership.TransferLocalRef);
        }
#pragma warning restore 0169
    }
}
