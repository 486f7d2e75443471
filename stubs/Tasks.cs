// Stand-in for the Google Play services Tasks binding (Android.Gms.Tasks): the abstract Task that
// StorageTask derives from, its invoker for Java tasks that continuations return, and the listener
// and continuation interfaces. Only the members that the binding and its callers use.
using Android.App;
using Android.Runtime;
using Java.Util.Concurrent;
using StandIn;

namespace Android.Gms.Tasks
{
    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    public abstract class Task : Java.Lang.Object
    {
        protected Task(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public abstract bool IsComplete { get; }
        public abstract bool IsSuccessful { get; }
        public abstract Java.Lang.Exception? Exception { get; }
        protected abstract Java.Lang.Object? RawResult { get; }
        public Java.Lang.Object? Result => RawResult;

        public abstract Java.Lang.Object? GetResult(Java.Lang.Class? exceptionType);
        public abstract Task AddOnFailureListener(IOnFailureListener? listener);
        public abstract Task AddOnFailureListener(Activity? activity, IOnFailureListener? listener);
        public abstract Task AddOnFailureListener(IExecutor? executor, IOnFailureListener? listener);
        public abstract Task AddOnSuccessListener(IOnSuccessListener? listener);
        public abstract Task AddOnSuccessListener(Activity? activity, IOnSuccessListener? listener);
        public abstract Task AddOnSuccessListener(IExecutor? executor, IOnSuccessListener? listener);

        public virtual Task ContinueWith(IContinuation continuation)
            => Jvm.Call<Task>(this, "continueWith.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", continuation)!;

        public virtual Task ContinueWith(IExecutor executor, IContinuation continuation)
            => Jvm.Call<Task>(this, "continueWith.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", executor, continuation)!;

        public virtual Task ContinueWithTask(IContinuation continuation)
            => Jvm.Call<Task>(this, "continueWithTask.(Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", continuation)!;

        public virtual Task ContinueWithTask(IExecutor executor, IContinuation continuation)
            => Jvm.Call<Task>(this, "continueWithTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/Continuation;)Lcom/google/android/gms/tasks/Task;", executor, continuation)!;

        public virtual Task OnSuccessTask(ISuccessContinuation continuation)
            => Jvm.Call<Task>(this, "onSuccessTask.(Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", continuation)!;

        public virtual Task OnSuccessTask(IExecutor executor, ISuccessContinuation continuation)
            => Jvm.Call<Task>(this, "onSuccessTask.(Ljava/util/concurrent/Executor;Lcom/google/android/gms/tasks/SuccessContinuation;)Lcom/google/android/gms/tasks/Task;", executor, continuation)!;
    }

    [Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
    internal sealed class TaskInvoker : Task
    {
        const string Failure = "addOnFailureListener.(Lcom/google/android/gms/tasks/OnFailureListener;)Lcom/google/android/gms/tasks/Task;";
        const string Success = "addOnSuccessListener.(Lcom/google/android/gms/tasks/OnSuccessListener;)Lcom/google/android/gms/tasks/Task;";

        public TaskInvoker(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public override bool IsComplete => Jvm.Call<bool>(this, "isComplete.()Z");
        public override bool IsSuccessful => Jvm.Call<bool>(this, "isSuccessful.()Z");
        public override Java.Lang.Exception? Exception => Jvm.Call<Java.Lang.Exception>(this, "getException.()Ljava/lang/Exception;");
        protected override Java.Lang.Object? RawResult => Jvm.Call<Java.Lang.Object>(this, "getResult.()Ljava/lang/Object;");

        public override Java.Lang.Object? GetResult(Java.Lang.Class? exceptionType)
            => Jvm.Call<Java.Lang.Object>(this, "getResult.(Ljava/lang/Class;)Ljava/lang/Object;", exceptionType);

        public override Task AddOnFailureListener(IOnFailureListener? listener) => Jvm.Call<Task>(this, Failure, listener)!;

        public override Task AddOnFailureListener(Activity? activity, IOnFailureListener? listener)
            => Jvm.Call<Task>(this, Failure.Replace("(", "(Landroid/app/Activity;"), activity, listener)!;

        public override Task AddOnFailureListener(IExecutor? executor, IOnFailureListener? listener)
            => Jvm.Call<Task>(this, Failure.Replace("(", "(Ljava/util/concurrent/Executor;"), executor, listener)!;

        public override Task AddOnSuccessListener(IOnSuccessListener? listener) => Jvm.Call<Task>(this, Success, listener)!;

        public override Task AddOnSuccessListener(Activity? activity, IOnSuccessListener? listener)
            => Jvm.Call<Task>(this, Success.Replace("(", "(Landroid/app/Activity;"), activity, listener)!;

        public override Task AddOnSuccessListener(IExecutor? executor, IOnSuccessListener? listener)
            => Jvm.Call<Task>(this, Success.Replace("(", "(Ljava/util/concurrent/Executor;"), executor, listener)!;
    }

    [Register("com/google/android/gms/tasks/OnSuccessListener")]
    public interface IOnSuccessListener : IJavaObject
    {
        /// <summary>
        /// Each connector in this file is empty, whereas the generated binding names an invoker
        /// handler for each registered interface method.
        /// </summary>
        [Register("onSuccess", "(Ljava/lang/Object;)V", "")]
        void OnSuccess(Java.Lang.Object? result);
    }

    [Register("com/google/android/gms/tasks/OnFailureListener")]
    public interface IOnFailureListener : IJavaObject
    {
        [Register("onFailure", "(Ljava/lang/Exception;)V", "")]
        void OnFailure(Java.Lang.Exception e);
    }

    [Register("com/google/android/gms/tasks/OnCompleteListener")]
    public interface IOnCompleteListener : IJavaObject
    {
        [Register("onComplete", "(Lcom/google/android/gms/tasks/Task;)V", "")]
        void OnComplete(Task task);
    }

    [Register("com/google/android/gms/tasks/OnCanceledListener")]
    public interface IOnCanceledListener : IJavaObject
    {
        [Register("onCanceled", "()V", "")]
        void OnCanceled();
    }

    [Register("com/google/android/gms/tasks/Continuation")]
    public interface IContinuation : IJavaObject
    {
        [Register("then", "(Lcom/google/android/gms/tasks/Task;)Ljava/lang/Object;", "")]
        Java.Lang.Object? Then(Task task);
    }

    [Register("com/google/android/gms/tasks/SuccessContinuation")]
    public interface ISuccessContinuation : IJavaObject
    {
        [Register("then", "(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", "")]
        Task Then(Java.Lang.Object? result);
    }
}
