// Stand-in for the Java runtime types of Mono.Android that the binding and its callers use:
// Java.Lang.Object (the managed peer of a Java object), Java.Lang.Throwable / Exception (managed
// exceptions that carry a Java one), Java.Lang.Class, Java.Lang.IRunnable,
// Java.Util.Concurrent.IExecutor and a plain Android.App.Activity (no life cycle runs here).
using Android.Runtime;
using Java.Interop;
using StandIn;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        // A managed object that Java can call: listeners, executors and the like.
        public Object() => SetHandle(Jvm.NewManagedObject(GetType()).Handle, JniHandleOwnership.DoNotTransfer);

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual System.Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            Handle = handle;
            Jvm.Attach(Jvm.Get(handle)!, this);
        }

        public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => GetObject<T>(handle, transfer);

        /// <summary>
        /// The transfer argument is ignored in this stub; in Mono.Android, TransferLocalRef and
        /// TransferGlobalRef hand the reference to the call, which releases it.
        /// </summary>
        public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => (T?)Jvm.PeerOf(Jvm.Get(handle), typeof(T));

        public override string? ToString() => Jvm.Call<string>(this, "toString.()Ljava/lang/String;");
    }

    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable(IntPtr handle, JniHandleOwnership transfer) : base(((JThrowable)Jvm.Get(handle)!).Message)
        {
            Handle = handle;
            Jvm.Attach(Jvm.Get(handle)!, this);
        }

        public IntPtr Handle { get; }
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public static Class ForName(string className)
            => Object.GetObject<Class>(Jvm.Boundary(() => JClass.Find(className.Replace('.', '/'))).ClassObject.Handle, JniHandleOwnership.DoNotTransfer)!;
    }

    [Register("java/lang/Runnable")]
    public interface IRunnable : IJavaObject
    {
        [Register("run", "()V", "")]
        void Run();
    }

    // Wraps a Java Runnable, such as the one a task hands to an executor.
    [Register("java/lang/Runnable", DoNotGenerateAcw = true)]
    internal sealed class IRunnableInvoker : Object, IRunnable
    {
        public IRunnableInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public void Run() => Jvm.Call<object>(this, "run.()V");
    }
}

namespace Java.Util.Concurrent
{
    [Register("java/util/concurrent/Executor")]
    public interface IExecutor : IJavaObject
    {
        [Register("execute", "(Ljava/lang/Runnable;)V", "")]
        void Execute(Java.Lang.IRunnable command);
    }
}

namespace Android.App
{
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Java.Lang.Object
    {
        public Activity() { }
    }
}
