// Plain stand-in for the Java bridge (Java.Interop, Android.Runtime's JNI helpers, Java.Lang.Object):
// Java objects live in one handle table; a member id "name.(signature)" is dispatched by name and
// argument count to the Java-side class that is registered under the JNI type name. The Java side
// itself is ordinary .NET code marked [JavaClass]; JavaSide.Load puts it on the class path.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Interop
{
    /// <summary>
    /// Marks a class that stands in for the Java class of this JNI type name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string jniTypeName) => JniTypeName = jniTypeName;

        public string JniTypeName { get; }
    }

    /// <summary>
    /// The Java side: its class path and the table of handles to its objects.
    /// </summary>
    public static class JavaSide
    {
        private static readonly object Sync = new object();
        private static readonly Dictionary<string, Type> Classes = new Dictionary<string, Type>();
        private static readonly Dictionary<IntPtr, object> Objects = new Dictionary<IntPtr, object>();
        private static readonly Dictionary<object, IntPtr> Handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        private static readonly Dictionary<object, Java.Lang.Object> Peers = new Dictionary<object, Java.Lang.Object>(ReferenceEqualityComparer.Instance);
        private static long lastHandle;

        /// <summary>
        /// Puts the [JavaClass] classes of the assemblies on the class path.
        /// </summary>
        public static void Load(params Assembly[] classPath)
        {
            lock (Sync)
            {
                foreach (var type in classPath.SelectMany(a => a.GetTypes()))
                {
                    if (type.GetCustomAttribute<JavaClassAttribute>() is { } java) Classes[java.JniTypeName] = type;
                }
            }
        }

        public static Type FindClass(string jniTypeName)
        {
            lock (Sync)
            {
                // A missing class throws a .NET TypeLoadException here. Real JNI raises Java's
                // NoClassDefFoundError.
                return Classes.TryGetValue(jniTypeName, out var type) ? type : throw new TypeLoadException("NoClassDefFoundError: " + jniTypeName);
            }
        }

        /// <summary>
        /// The Java object behind a handle; null for the null handle.
        /// </summary>
        public static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (Sync)
            {
                return Objects.TryGetValue(handle, out var value) ? value : throw new ArgumentException("Not a live JNI handle: " + handle);
            }
        }

        /// <summary>
        /// The handle of a Java object, made when it has none yet; the null handle for null.
        /// </summary>
        public static IntPtr NewLocalRef(object javaObject)
        {
            if (javaObject == null) return IntPtr.Zero;
            // An object keeps the same handle here however often it is asked for. JNI's
            // NewLocalRef makes a new reference on each call.
            if (javaObject is Java.Lang.Object peer && peer.Handle != IntPtr.Zero) return peer.Handle;
            lock (Sync)
            {
                if (Handles.TryGetValue(javaObject, out var handle)) return handle;
                handle = new IntPtr(++lastHandle);
                Objects[handle] = javaObject;
                Handles[javaObject] = handle;
                return handle;
            }
        }

        /// <summary>
        /// Drops a handle, unless a peer is bound to its object.
        /// </summary>
        public static void DeleteLocalRef(IntPtr handle)
        {
            lock (Sync)
            {
                // A handle whose object has a bound peer survives this call here. In JNI the
                // reference is deleted regardless.
                if (Objects.TryGetValue(handle, out var value) && !Peers.ContainsKey(value))
                {
                    Objects.Remove(handle);
                    Handles.Remove(value);
                }
            }
        }

        internal static void Bind(IntPtr handle, Java.Lang.Object peer)
        {
            lock (Sync)
            {
                Peers[Objects[handle]] = peer;
            }
        }

        internal static Java.Lang.Object PeerOf(object javaObject)
        {
            lock (Sync)
            {
                return Peers.TryGetValue(javaObject, out var peer) ? peer : null;
            }
        }

        /// <summary>
        /// Calls a Java method by its id, "name.(signature)", with the arguments that the signature names.
        /// </summary>
        internal static unsafe object Invoke(Type javaClass, object target, string id, JniArgumentValue* args)
        {
            var name = id.Substring(0, id.IndexOf('.'));
            var parameters = ParameterKinds(id.Substring(id.IndexOf('(')));
            var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            // Overloads are told apart only by name and argument count, not by the parameter types
            // in the signature as in JNI. Two public methods with the same name and count make
            // SingleOrDefault throw.
            var method = javaClass.GetMethods(flags).SingleOrDefault(m => m.Name == name && m.GetParameters().Length == parameters.Count)
                ?? throw new MissingMethodException("NoSuchMethodError: " + javaClass.Name + "." + id);
            // Byte, char, short, float and double parameters are all read from the Int32 slot
            // here, unlike JNI, where each primitive has its own slot.
            var values = parameters.Select((kind, i) => kind switch
            {
                'L' => Resolve(args[i].Handle),
                'Z' => args[i].Int32 != 0,
                'J' => args[i].Int64,
                _ => (object)args[i].Int32,
            }).ToArray();
            return method.Invoke(target, values);
        }

        /// <summary>
        /// The kind of each parameter in a JNI signature: L for any reference (objects and arrays), else
        /// the primitive's letter.
        /// </summary>
        private static List<char> ParameterKinds(string signature)
        {
            var kinds = new List<char>();
            for (var i = 1; signature[i] != ')'; i++)
            {
                var isArray = false;
                while (signature[i] == '[')
                {
                    isArray = true;
                    i++;
                }

                kinds.Add(isArray ? 'L' : signature[i]);
                if (signature[i] == 'L') i = signature.IndexOf(';', i);
            }

            return kinds;
        }

        internal static object GetStatic(Type javaClass, string id) =>
            javaClass.GetField(id.Substring(0, id.IndexOf('.')), BindingFlags.Public | BindingFlags.Static).GetValue(null);

        internal static void SetStatic(Type javaClass, string id, object value) =>
            javaClass.GetField(id.Substring(0, id.IndexOf('.')), BindingFlags.Public | BindingFlags.Static).SetValue(null, value);
    }

    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }
    }

    public enum JniObjectReferenceType
    {
        Invalid,
        Local,
        Global,
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Local)
        {
            Handle = handle;
            Type = type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }
    }

    public struct JniArgumentValue
    {
        public JniArgumentValue(IntPtr value) : this() => Handle = value;

        public JniArgumentValue(int value) : this() => Int32 = value;

        public JniArgumentValue(long value) : this() => Int64 = value;

        public JniArgumentValue(bool value) : this() => Int32 = value ? 1 : 0;

        public IntPtr Handle { get; }

        public int Int32 { get; }

        public long Int64 { get; }
    }

    public sealed class JniType
    {
        internal JniType(Type javaClass) => PeerReference = new JniObjectReference(JavaSide.NewLocalRef(javaClass), JniObjectReferenceType.Global);

        public JniObjectReference PeerReference { get; }
    }

    public class JniPeerMembers
    {
        private readonly Lazy<Type> javaClass;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            javaClass = new Lazy<Type>(() => JavaSide.FindClass(jniPeerTypeName));
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields(this);
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType => new JniType(JavaClass);

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }

        internal Type JavaClass => javaClass.Value;

        public sealed unsafe class JniInstanceMethods
        {
            private readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

            /// <summary>
            /// Makes the Java object of the class, with the constructor that the signature names.
            /// </summary>
            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                // The signature, declaring type and arguments are ignored here, and the class's
                // parameterless constructor always runs. The real call runs the Java constructor
                // that the signature names, with the given arguments.
                var javaObject = Activator.CreateInstance(members.JavaClass);
                return new JniObjectReference(JavaSide.NewLocalRef(javaObject));
            }

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                new JniObjectReference(JavaSide.NewLocalRef(Call(encodedMember, self, parameters)));

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
                Call(encodedMember, self, parameters);

            private object Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                var target = JavaSide.Resolve(self.PeerReference.Handle);
                return JavaSide.Invoke(target.GetType(), target, encodedMember, parameters);
            }
        }

        public sealed unsafe class JniStaticMethods
        {
            private readonly JniPeerMembers members;

            internal JniStaticMethods(JniPeerMembers members) => this.members = members;

            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) =>
                (int)JavaSide.Invoke(members.JavaClass, null, encodedMember, parameters);

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) =>
                JavaSide.Invoke(members.JavaClass, null, encodedMember, parameters);
        }

        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers members;

            internal JniStaticFields(JniPeerMembers members) => this.members = members;

            public JniObjectReference GetObjectValue(string encodedMember) =>
                new JniObjectReference(JavaSide.NewLocalRef(JavaSide.GetStatic(members.JavaClass, encodedMember)));

            public void SetValue(string encodedMember, JniObjectReference value) =>
                JavaSide.SetStatic(members.JavaClass, encodedMember, JavaSide.Resolve(value.Handle));
        }
    }

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Interface)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) => TypeParameters = typeParameters;

        public string[] TypeParameters { get; }
    }
}

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer,
        TransferLocalRef,
        TransferGlobalRef,
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) => Name = name;

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }

        public string Signature { get; }

        public string Connector { get; }

        public bool DoNotGenerateAcw { get; set; }
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// The Java side calls managed code directly here, so the delegate needs no wrapper.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => JavaSide.NewLocalRef(text);

        public static string GetString(IntPtr handle, JniHandleOwnership transfer)
        {
            var text = (string)JavaSide.Resolve(handle);
            // Only TransferLocalRef releases the handle here. The real method also deletes the
            // reference for TransferGlobalRef.
            if (transfer == JniHandleOwnership.TransferLocalRef) JavaSide.DeleteLocalRef(handle);
            return text;
        }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static void DeleteLocalRef(IntPtr handle) => JavaSide.DeleteLocalRef(handle);

        public static IntPtr NewArray(string[] array) => JavaSide.NewLocalRef(array?.Clone());

        public static IntPtr NewArray(int[] array) => JavaSide.NewLocalRef(array?.Clone());

        public static void CopyArray(IntPtr source, string[] destination) => Array.Copy((string[])JavaSide.Resolve(source), destination, destination.Length);

        public static void CopyArray(IntPtr source, int[] destination) => Array.Copy((int[])JavaSide.Resolve(source), destination, destination.Length);
    }

    /// <summary>
    /// A java.util.List, which the Java side holds as an ArrayList.
    /// </summary>
    public static class JavaList
    {
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var list = (IList)JavaSide.Resolve(handle);
            if (transfer == JniHandleOwnership.TransferLocalRef) JavaSide.DeleteLocalRef(handle);
            return list;
        }

        public static IntPtr ToLocalJniHandle(IList list) => JavaSide.NewLocalRef(list == null ? null : new ArrayList(list));
    }
}

namespace Java.Lang
{
    /// <summary>
    /// The base of every Java peer. One made from .NET is its own Java object; one made for a Java
    /// object is bound to that object's handle.
    /// </summary>
    public class Object : IJavaObject, IJavaPeerable
    {
        public Object()
        {
            SetHandle(JavaSide.NewLocalRef(this), JniHandleOwnership.DoNotTransfer);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero) SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public bool IsDisposed { get; private set; }

        public JniObjectReference PeerReference => new JniObjectReference(Handle);

        public virtual JniPeerMembers JniPeerMembers => null;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual System.Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            // The ownership argument is ignored here. The real peer takes its own global reference
            // and releases a transferred local one.
            Handle = value;
            JavaSide.Bind(value, this);
        }

        /// <summary>
        /// The peer of the Java object behind the handle: the one already bound to it, else a new one
        /// made through the type's (IntPtr, JniHandleOwnership) constructor.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            var javaObject = JavaSide.Resolve(handle);
            if (javaObject == null) return null;
            if (JavaSide.PeerOf(javaObject) is T bound) return bound;
            // The new peer is always of type T here. The real lookup can make a more derived
            // managed type that matches the Java object's class.
            return (T)Activator.CreateInstance(typeof(T), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject => GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Only the flag is set here. The real Dispose also deletes the peer's reference and
            // unregisters the peer.
            IsDisposed = true;
        }
    }

    public interface IComparable : IJavaObject
    {
    }
}

namespace Java.IO
{
    public interface ISerializable : Android.Runtime.IJavaObject
    {
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object
    {
    }
}
