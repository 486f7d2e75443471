// Stand-in for the Java VM and the JNI layer under the binding: a small in-process Java side.
// Java objects live in a handle table; each class has its methods keyed by Java name and
// signature, so a call that names a method the class does not have fails with NoSuchMethodError
// as JNI does. Java calls into managed code the way the runtime does: a managed listener's
// interface method by its [Register] name, and a managed subclass's override through the
// [Register] connector of the binding member it overrides (which runs that member's n_ method).
using System.Reflection;
using Android.Runtime;

namespace StandIn
{
    public class JObject
    {
        public JObject(JClass type)
        {
            Class = type;
            Handle = Jvm.Add(this);
        }

        public JClass Class { get; }
        public IntPtr Handle { get; }
        internal IJavaObject? Peer { get; set; }

        // Java methods that the managed peer's overrides replace, by "name.(parameters)".
        internal Dictionary<string, Delegate> Natives { get; } = new();

        /// <summary>
        /// This gives the class name with slashes and the handle in hex. Java's Object.toString
        /// gives the dotted class name and the hash code in hex.
        /// </summary>
        public virtual string ToJavaString() => Class.Name + "@" + Handle.ToString("x");
    }

    public sealed class JString : JObject
    {
        public JString(string value) : base(JClass.Find("java/lang/String")) => Value = value;

        public string Value { get; }

        public override string ToJavaString() => Value;
    }

    public sealed class JSet : JObject
    {
        public JSet(IEnumerable<JObject> items) : base(JClass.Find("java/util/HashSet")) => Items = items.ToList();

        public IReadOnlyList<JObject> Items { get; }
    }

    public class JThrowable : JObject
    {
        public JThrowable(string className, string? message) : base(JClass.Find(className)) => Message = message;

        public string? Message { get; }

        /// <summary>
        /// With a null message this gives the class name followed by ": ". Java's
        /// Throwable.toString gives the class name alone in that case.
        /// </summary>
        public override string ToJavaString() => Class.Name.Replace('/', '.') + ": " + Message;
    }

    // A Java exception on its way through Java code.
    public sealed class JavaException : Exception
    {
        public JavaException(JObject throwable) : base(((JThrowable)throwable).Message) => Throwable = throwable;

        public JavaException(string className, string? message) : this(new JThrowable(className, message)) { }

        public JObject Throwable { get; }
    }

    public delegate object? JavaBody(JObject self, JObject?[] args);

    public sealed class JField
    {
        public JField(Func<JObject, JObject?> get, Action<JObject, JObject?> set)
        {
            Get = get;
            Set = set;
        }

        public Func<JObject, JObject?> Get { get; }
        public Action<JObject, JObject?> Set { get; }
    }

    public sealed class JClass
    {
        static readonly Dictionary<string, JClass> classes = new();
        readonly Dictionary<string, (string[] Returns, JavaBody Body)> methods = new();
        readonly Dictionary<string, JField> fields = new();
        JObject? classObject;
        Func<JObject>? allocate;

        public JClass(string name, JClass? super, params string[] interfaces)
        {
            Name = name;
            Super = super;
            Interfaces = interfaces;
        }

        public string Name { get; }
        public JClass? Super { get; }
        public string[] Interfaces { get; }
        internal Type? ManagedType { get; init; }

        public JObject ClassObject => classObject ??= new JClassObject(this);

        public static JClass Define(string name, string? super, params string[] interfaces)
            => classes[name] = new JClass(name, super == null ? null : Find(super), interfaces);

        public static JClass Find(string name)
        {
            JavaClasses.EnsureLoaded();
            return classes.TryGetValue(name, out var type) ? type : throw new JavaException("java/lang/NoClassDefFoundError", name);
        }

        // A method with its own return type and the return types of the bridge methods that Java
        // makes where it overrides a method that a superclass declares with another return type.
        public JClass Method(string name, string signature, JavaBody body, params string[] bridgeReturns)
        {
            int close = signature.IndexOf(')');
            methods[name + "." + signature[..(close + 1)]] = ([signature[(close + 1)..], .. bridgeReturns], body);
            return this;
        }

        // What JNI's AllocObject makes of this class: an instance whose constructor has not run.
        public JClass Allocates(Func<JObject> allocate)
        {
            this.allocate = allocate;
            return this;
        }

        internal JObject Allocate() => allocate!();

        public JClass Field(string name, string type, JField field)
        {
            fields[name + "." + type] = field;
            return this;
        }

        internal JavaBody FindMethod(string encodedMember)
        {
            int close = encodedMember.IndexOf(')');
            string key = encodedMember[..(close + 1)], returns = encodedMember[(close + 1)..];
            for (var type = this; type != null; type = type.Super)
                if (type.methods.TryGetValue(key, out var method) && method.Returns.Contains(returns))
                    return method.Body;
            throw new JavaException("java/lang/NoSuchMethodError", Name + "." + encodedMember);
        }

        internal JField FindField(string encodedMember)
        {
            for (var type = this; type != null; type = type.Super)
                if (type.fields.TryGetValue(encodedMember, out var field))
                    return field;
            throw new JavaException("java/lang/NoSuchFieldError", Name + "." + encodedMember);
        }

        public bool IsAssignableTo(JClass other)
        {
            for (var type = this; type != null; type = type.Super)
                if (type == other)
                    return true;
            return false;
        }

        internal bool Implements(string interfaceName)
        {
            for (var type = this; type != null; type = type.Super)
                if (type.Interfaces.Contains(interfaceName))
                    return true;
            return false;
        }
    }

    public sealed class JClassObject : JObject
    {
        public JClassObject(JClass type) : base(JClass.Find("java/lang/Class")) => Type = type;

        public JClass Type { get; }
    }

    public static class Jvm
    {
        static readonly Dictionary<IntPtr, JObject> objects = new();
        static readonly Dictionary<string, Type> peerTypes = new();
        static readonly HashSet<Assembly> scanned = new();
        static readonly Dictionary<Type, JClass> managedClasses = new();
        static long next = 0x1000;

        internal static IntPtr Add(JObject value)
        {
            var handle = (IntPtr)(next += 4);
            objects[handle] = value;
            return handle;
        }

        public static JObject? Get(IntPtr handle)
            => handle == IntPtr.Zero ? null : objects.TryGetValue(handle, out var value) ? value : throw new ArgumentException("Not a Java handle: " + handle);

        internal static IntPtr HandleOf(object? value) => value is JObject obj ? obj.Handle : IntPtr.Zero;

        internal static string? StringOf(IntPtr handle) => ((JString?)Get(handle))?.Value;

        internal static int ParameterCount(string signature)
        {
            int count = 0;
            for (int i = signature.IndexOf('(') + 1; signature[i] != ')'; i++, count++)
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
            return count;
        }

        internal static bool IsBindingType(Type type)
            => type.GetCustomAttribute<RegisterAttribute>(false) is { DoNotGenerateAcw: true };

        // Runs Java code for a managed caller: a Java exception comes out as the managed peer of
        // the Java Throwable.
        internal static T Boundary<T>(Func<T> call)
        {
            try {
                return call();
            } catch (JavaException e) {
                throw (Exception)PeerOf(e.Throwable, typeof(Java.Lang.Throwable))!;
            }
        }

        // A call from a managed caller through virtual dispatch, as the stand-in's own types make.
        internal static T? Call<T>(IJavaObject self, string encodedMember, params IJavaObject?[] args)
        {
            var result = Boundary(() => Invoke(Get(self.Handle)!, null, encodedMember, args.Select(arg => Get(arg?.Handle ?? IntPtr.Zero)).ToArray()));
            return result switch {
                JString text when typeof(T) == typeof(string) => (T)(object)text.Value,
                JObject obj => (T?)PeerOf(obj, typeof(T)),
                _ => (T?)result,
            };
        }

        public static object? Invoke(JObject target, JClass? nonVirtual, string encodedMember, JObject?[] args)
        {
            if (nonVirtual != null)
                return nonVirtual.FindMethod(encodedMember)(target, args);
            string key = encodedMember[..(encodedMember.IndexOf(')') + 1)];
            if (target.Natives.TryGetValue(key, out var native))
                return FromManaged(() => native.DynamicInvoke([IntPtr.Zero, target.Handle, .. args.Select(arg => (object)(arg?.Handle ?? IntPtr.Zero))]));
            if (target.Class.ManagedType != null && target.Peer != null && ManagedMethod(target.Peer.GetType(), key) is { } method)
                return FromManaged(() => method.Invoke(target.Peer, args.Zip(method.GetParameters(), (arg, p) => PeerOf(arg, p.ParameterType)).ToArray()));
            return target.Class.FindMethod(encodedMember)(target, args);
        }

        // Java calls a method on its managed peer; what comes back is Java again, and a managed
        // exception becomes a Java one (a Java.Lang.Throwable is the Java exception it carries).
        static object? FromManaged(Func<object?> call)
        {
            object? result;
            try {
                result = call();
            } catch (TargetInvocationException e) {
                throw e.InnerException is Java.Lang.Throwable t
                    ? new JavaException(Get(t.Handle)!)
                    : new JavaException("java/lang/RuntimeException", e.InnerException!.GetType().Name + ": " + e.InnerException.Message);
            }
            return result switch {
                IJavaObject peer => Get(peer.Handle),
                IntPtr handle => Get(handle),
                _ => result,
            };
        }

        static MethodInfo? ManagedMethod(Type type, string key)
        {
            foreach (var iface in type.GetInterfaces())
                foreach (var method in iface.GetMethods())
                    if (method.GetCustomAttribute<RegisterAttribute>() is { } r && key == r.Name + "." + r.Signature[..(r.Signature.IndexOf(')') + 1)])
                        return method;
            return null;
        }

        // The Java object for a managed object that Java can call: its class implements the Java
        // interfaces that the managed type implements.
        internal static JObject NewManagedObject(Type type) => new JObject(ManagedClass(type));

        static JClass ManagedClass(Type type)
        {
            if (IsBindingType(type))
                return JClass.Find(type.GetCustomAttribute<RegisterAttribute>(false)!.Name);
            if (!managedClasses.TryGetValue(type, out var cls)) {
                var interfaces = type.GetInterfaces().Select(i => i.GetCustomAttribute<RegisterAttribute>()?.Name).OfType<string>().ToArray();
                managedClasses[type] = cls = new JClass("managed/" + type.FullName, ManagedClass(type.BaseType!), interfaces) { ManagedType = type };
            }
            return cls;
        }

        // Makes a managed object the peer of a Java object. For a caller's subclass of a binding
        // type this registers, as the runtime does, each override of a bound member: the member's
        // connector gives the delegate that Java calls in place of its own method.
        internal static void Attach(JObject obj, IJavaObject peer)
        {
            obj.Peer = peer;
            for (var type = peer.GetType(); !IsBindingType(type); type = type.BaseType!)
                foreach (var method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (method.IsVirtual && method.GetBaseDefinition() != method)
                        RegisterOverride(obj, type.BaseType!, method);
        }

        // The nearest binding type's declaration of the overridden member names its connector.
        static void RegisterOverride(JObject obj, Type? type, MethodInfo method)
        {
            var parameters = method.GetParameters().Select(p => p.ParameterType).ToArray();
            for (; type != null; type = type.BaseType) {
                var declared = type.GetMethod(method.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, parameters);
                if (IsBindingType(type) && declared?.GetCustomAttribute<RegisterAttribute>() is { Connector: not "" } register) {
                    var connector = type.GetMethod(register.Connector.Split(':')[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!;
                    obj.Natives.TryAdd(register.Name + "." + register.Signature[..(register.Signature.IndexOf(')') + 1)], (Delegate)connector.Invoke(null, null)!);
                    return;
                }
            }
        }

        // The managed peer of a Java object: the one it has, else a new one of the managed type
        // registered for the nearest class in its class chain (its invoker where that type is
        // abstract), or of the asked type where that is a caller's concrete subclass of it.
        internal static object? PeerOf(JObject? obj, Type wanted)
        {
            if (obj == null)
                return null;
            if (obj.Peer != null)
                return obj.Peer;
            Type? found = null;
            for (var type = obj.Class; type != null && found == null; type = type.Super)
                found = RegisteredType(type.Name);
            Type create;
            if (found != null && wanted.IsAssignableFrom(found))
                create = found.IsAbstract ? Invoker(found) : found;
            else if (found != null && wanted.IsSubclassOf(found) && !wanted.IsAbstract)
                create = wanted;
            else if (wanted.IsInterface && obj.Class.Implements(wanted.GetCustomAttribute<RegisterAttribute>()!.Name))
                create = Invoker(wanted);
            else
                throw new InvalidCastException(obj.Class.Name + " has no managed peer of type " + wanted);
            return Activator.CreateInstance(create, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                [obj.Handle, JniHandleOwnership.DoNotTransfer], null);
        }

        static Type Invoker(Type type) => type.Assembly.GetType(type.FullName + "Invoker", true)!;

        static Type? RegisteredType(string javaName)
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                if (UsesStandIn(assembly) && scanned.Add(assembly))
                    foreach (var type in assembly.GetTypes())
                        if (type.IsClass && IsBindingType(type) && !IsInvoker(type))
                            peerTypes.TryAdd(RegisterName(type), type);
            return peerTypes.GetValueOrDefault(javaName);
        }

        static bool UsesStandIn(Assembly assembly)
            => assembly == typeof(Jvm).Assembly || assembly.GetReferencedAssemblies().Any(name => name.Name == typeof(Jvm).Assembly.GetName().Name);

        // An invoker is registered under the Java name of the abstract type it derives from.
        static bool IsInvoker(Type type) => IsBindingType(type.BaseType!) && RegisterName(type.BaseType!) == RegisterName(type);

        static string RegisterName(Type type) => type.GetCustomAttribute<RegisterAttribute>(false)!.Name;
    }
}
