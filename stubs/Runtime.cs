// Stand-in for the .NET for Android runtime types that the binding calls (Android.Runtime and
// Java.Interop in Mono.Android / Java.Interop). Written from the binding's calls; every call goes to
// the in-process Java side in Jvm.cs instead of a Java VM.
using Java.Interop;
using StandIn;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method |
                    AttributeTargets.Property | AttributeTargets.Constructor | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) : this(name, "", "") { }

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

    public enum JniHandleOwnership
    {
        DoNotTransfer,
        TransferLocalRef,
    }

    public interface IJavaObject
    {
        IntPtr Handle { get; }
    }

    public static class JNIEnv
    {
        public static IntPtr NewString(string? value) => value == null ? IntPtr.Zero : new JString(value).Handle;

        public static string? GetString(IntPtr handle, JniHandleOwnership transfer) => Jvm.StringOf(handle);

        public static IntPtr ToLocalJniHandle(IJavaObject? value) => value?.Handle ?? IntPtr.Zero;

        // Handles live as long as the Java object here, so there is nothing to release.
        public static void DeleteLocalRef(IntPtr handle) { }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Returns the delegate unchanged, whereas the real JNINativeWrapper wraps it so that a
        /// managed exception thrown in the callback is passed to Java as a Java exception.
        /// </summary>
        public static Delegate CreateDelegate(Delegate method) => method;
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    }

    public static class JavaSet<T>
    {
        /// <summary>
        /// Copies the Java set into a new HashSet, where the real JavaSet&lt;T&gt; wraps the Java
        /// set itself; each element is cast through JString here, so only sets of strings work in
        /// this stub.
        /// </summary>
        public static ICollection<T>? FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle == IntPtr.Zero)
                return null;
            var set = (JSet)Jvm.Get(handle)!;
            return new HashSet<T>(set.Items.Select(item => (T)(object)((JString)item).Value));
        }

        /// <summary>
        /// Each item is cast to string here, so any other element type throws InvalidCastException,
        /// unlike the real JavaSet&lt;T&gt;, which converts items of any type.
        /// </summary>
        public static IntPtr ToLocalJniHandle(ICollection<T>? items)
        {
            if (items == null)
                return IntPtr.Zero;
            return new JSet(items.Select(item => (JObject)new JString((string)(object)item!))).Handle;
        }
    }
}

namespace Java.Interop
{
    using Android.Runtime;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
    public sealed class JavaTypeParametersAttribute : Attribute
    {
        public JavaTypeParametersAttribute(string[] typeParameters) => TypeParameters = typeParameters;

        public string[] TypeParameters { get; }
    }

    public readonly struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle) => Handle = handle;

        public IntPtr Handle { get; }
    }

    public readonly struct JniArgumentValue
    {
        readonly IntPtr l;

        public JniArgumentValue(IntPtr value) => l = value;

        internal IntPtr Reference => l;
    }

    public sealed class JniType
    {
        readonly JClass type;

        internal JniType(JClass type) => this.type = type;

        public JniObjectReference PeerReference => new JniObjectReference(type.ClassObject.Handle);
    }

    public class JniPeerMembers
    {
        readonly string jniPeerTypeName;
        JClass? type;

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            this.jniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields(this);
        }

        public Type ManagedPeerType { get; }
        public JniInstanceMethods InstanceMethods { get; }
        public JniInstanceFields InstanceFields { get; }
        public JniType JniPeerType => new JniType(JavaClass);

        // Looked up on first use, as JNI's FindClass is.
        internal JClass JavaClass => type ??= Jvm.Boundary(() => JClass.Find(jniPeerTypeName));
    }

    public sealed class JniInstanceMethods
    {
        readonly JniPeerMembers members;

        internal JniInstanceMethods(JniPeerMembers members) => this.members = members;

        // The object is allocated here; its constructor runs in FinishCreateInstance.
        public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            => new JniObjectReference(members.JavaClass.Allocate().Handle);

        public unsafe void FinishCreateInstance(string constructorSignature, IJavaObject self, JniArgumentValue* parameters)
            => Invoke("<init>." + constructorSignature, self, parameters, members.JavaClass);

        public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
            => new JniObjectReference(Jvm.HandleOf(Invoke(encodedMember, self, parameters, Dispatch(self))));

        public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
            => (bool)Invoke(encodedMember, self, parameters, Dispatch(self))!;

        public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
            => (long)Invoke(encodedMember, self, parameters, Dispatch(self))!;

        public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
            => Invoke(encodedMember, self, parameters, Dispatch(self));

        public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
            => new JniObjectReference(Jvm.HandleOf(Invoke(encodedMember, self, parameters, null)));

        public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaObject self, JniArgumentValue* parameters)
            => (bool)Invoke(encodedMember, self, parameters, null)!;

        // A binding type's peer calls the Java method virtually; a caller's subclass calls the
        // implementation of the class these members belong to, so that base.X () does not come
        // back into the subclass's override of X.
        JClass? Dispatch(IJavaObject self) => Jvm.IsBindingType(self.GetType()) ? null : members.JavaClass;

        unsafe object? Invoke(string encodedMember, IJavaObject self, JniArgumentValue* parameters, JClass? nonVirtual)
        {
            var args = Arguments(encodedMember, parameters);
            return Jvm.Boundary(() => Jvm.Invoke(Jvm.Get(self.Handle)!, nonVirtual, encodedMember, args));
        }

        static unsafe JObject?[] Arguments(string encodedMember, JniArgumentValue* parameters)
        {
            var args = new JObject?[Jvm.ParameterCount(encodedMember)];
            for (int i = 0; i < args.Length; i++)
                args[i] = Jvm.Get(parameters[i].Reference);
            return args;
        }
    }

    public sealed class JniInstanceFields
    {
        readonly JniPeerMembers members;

        internal JniInstanceFields(JniPeerMembers members) => this.members = members;

        public JniObjectReference GetObjectValue(string encodedMember, IJavaObject self)
            => new JniObjectReference(Jvm.Boundary(() => members.JavaClass.FindField(encodedMember).Get(Jvm.Get(self.Handle)!))?.Handle ?? IntPtr.Zero);

        public void SetValue(string encodedMember, IJavaObject self, JniObjectReference value)
            => Jvm.Boundary<object?>(() => { members.JavaClass.FindField(encodedMember).Set(Jvm.Get(self.Handle)!, Jvm.Get(value.Handle)); return null; });
    }
}
