// Stand-in for the Java task classes (the Play services Task, Firebase's StorageTask and UploadTask),
// for the Firebase Storage service (in memory), and for the app's main looper: the host's part that
// starts uploads, hands back stored metadata and runs the pending work and callbacks on one queue.
using System.Security.Cryptography;
using Android.Runtime;

namespace StandIn
{
    // The app's main thread: work and callbacks run in the order they were posted.
    public static class MainLooper
    {
        static readonly Queue<Action> pending = new();

        public static void Post(Action work) => pending.Enqueue(work);

        /// <summary>
        /// Returns once nothing is pending, unlike Android's Looper.loop, which keeps waiting for
        /// messages until the looper quits.
        /// </summary>
        public static void Loop() => Jvm.Boundary(() => {
            while (pending.TryDequeue(out var work))
                work();
            return 0;
        });
    }

    // The Play services Task: listeners, continuations and the outcome.
    public class JTask : JObject
    {
        public const string OnSuccess = "onSuccess.(Ljava/lang/Object;)V";
        public const string OnFailure = "onFailure.(Ljava/lang/Exception;)V";
        public const string OnComplete = "onComplete.(Lcom/google/android/gms/tasks/Task;)V";

        readonly List<(string Callback, JObject Listener, JObject? Executor)> listeners = new();
        readonly List<Action> completions = new();
        bool done;
        JObject? result;

        public JTask() : this(JClass.Find("com/google/android/gms/tasks/Task")) { }

        protected JTask(JClass type) : base(type) { }

        public virtual bool IsComplete => done;
        public virtual bool IsSuccessful => done && Error == null;
        public JObject? Error { get; private set; }

        public JObject? GetResult(JObject? exceptionType)
        {
            if (!IsComplete)
                throw new JavaException("java/lang/IllegalStateException", "Task is not yet complete");
            if (Error != null && exceptionType is JClassObject type && Error.Class.IsAssignableTo(type.Type))
                throw new JavaException(Error);
            if (Error != null)
                throw new JavaException("com/google/android/gms/tasks/RuntimeExecutionException", Error.ToJavaString());
            return result;
        }

        // Sets the outcome, runs the hook that marks it, then calls back whoever waits for it.
        protected void Finish(JObject? value, JObject? error, Action? hook = null)
        {
            result = value;
            Error = error;
            done = true;
            hook?.Invoke();
            Notify(IsSuccessful ? OnSuccess : OnFailure, IsSuccessful ? value : error);
            Notify(OnComplete, this);
            foreach (var completion in completions)
                completion();
            completions.Clear();
        }

        protected void Notify(string callback, JObject? argument)
        {
            foreach (var listener in listeners.Where(l => l.Callback == callback).ToList())
                Call(listener, argument);
        }

        void Call((string Callback, JObject Listener, JObject? Executor) listener, JObject? argument)
            => Execute(listener.Executor, () => Jvm.Invoke(listener.Listener, null, listener.Callback, [argument]));

        // A null executor is the main thread's.
        static void Execute(JObject? executor, Action work)
        {
            if (executor == null)
                MainLooper.Post(work);
            else
                Jvm.Invoke(executor, null, "execute.(Ljava/lang/Runnable;)V", [new JRunnable(work)]);
        }

        public JObject AddListener(string callback, JObject listener, JObject? executor)
        {
            listeners.Add((callback, listener, executor));
            if (done && callback == OnComplete)
                Call(listeners[^1], this);
            else if (done && callback == (IsSuccessful ? OnSuccess : OnFailure))
                Call(listeners[^1], IsSuccessful ? result : Error);
            return this;
        }

        public JObject RemoveListener(string callback, JObject listener)
        {
            listeners.RemoveAll(l => l.Callback == callback && l.Listener == listener);
            return this;
        }

        void WhenComplete(Action completion)
        {
            if (done)
                completion();
            else
                completions.Add(completion);
        }

        public JObject ContinueWith(JObject? executor, JObject continuation, bool returnsTask)
        {
            var next = new JTask();
            WhenComplete(() => Execute(executor, () => {
                JObject? value;
                try {
                    value = (JObject?)Jvm.Invoke(continuation, null, "then.(Lcom/google/android/gms/tasks/Task;)Ljava/lang/Object;", [this]);
                } catch (JavaException e) {
                    next.Finish(null, e.Throwable);
                    return;
                }
                if (returnsTask)
                    next.Follow(value);
                else
                    next.Finish(value, null);
            }));
            return next;
        }

        public JObject OnSuccessTask(JObject? executor, JObject continuation)
        {
            var next = new JTask();
            WhenComplete(() => {
                if (!IsSuccessful) {
                    next.Finish(null, Error);
                    return;
                }
                Execute(executor, () => {
                    try {
                        next.Follow((JObject?)Jvm.Invoke(continuation, null, "then.(Ljava/lang/Object;)Lcom/google/android/gms/tasks/Task;", [result]));
                    } catch (JavaException e) {
                        next.Finish(null, e.Throwable);
                    }
                });
            });
            return next;
        }

        // Completes as the task that a continuation returned completes.
        void Follow(JObject? task)
        {
            if (task is JTask other)
                other.WhenComplete(() => Finish(other.IsSuccessful ? other.result : null, other.Error));
            else
                Finish(null, new JThrowable("java/lang/NullPointerException", "Continuation returned null"));
        }
    }

    // Firebase's StorageTask: its states, control, progress and paused listeners, and state hooks
    // that a managed subclass may override.
    public abstract class JStorageTask : JTask
    {
        public const string OnProgress = "onProgress.(Ljava/lang/Object;)V";
        public const string OnPaused = "onPaused.(Ljava/lang/Object;)V";
        public const string OnCanceled = "onCanceled.()V";

        enum State { NotStarted, Queued, InProgress, Paused, Success, Failure, Canceled }

        State state;
        bool stepPending;

        protected JStorageTask(JClass type) : base(type) { }

        public JObject? SyncObject { get; set; } = new JObject(JClass.Find("java/lang/Object"));

        public override bool IsComplete => state is State.Success or State.Failure or State.Canceled;
        public override bool IsSuccessful => state == State.Success;
        public bool IsCanceled => state == State.Canceled;
        public bool IsInProgress => state is State.NotStarted or State.Queued or State.InProgress;
        public bool IsPaused => state == State.Paused;

        public void Queue()
        {
            if (state == State.NotStarted)
                Enqueue();
        }

        public bool Pause()
        {
            if (!IsInProgress)
                return false;
            // Pausing takes effect at once in this stub. Firebase's StorageTask first passes
            // through a pausing state and reports paused only after the running transfer stops.
            state = State.Paused;
            Hook("onPaused");
            Notify(OnPaused, Snapshot());
            return true;
        }

        public bool Resume()
        {
            if (state != State.Paused)
                return false;
            Enqueue();
            return true;
        }

        public bool Cancel()
        {
            if (IsComplete)
                return false;
            state = State.Canceled;
            Finish(null, new JThrowable("com/google/firebase/storage/StorageException", "The operation was cancelled."), () => Hook("onCanceled"));
            return true;
        }

        void Enqueue()
        {
            state = State.Queued;
            Hook("onQueued");
            if (!stepPending) {
                stepPending = true;
                MainLooper.Post(Step);
            }
        }

        void Step()
        {
            stepPending = false;
            if (state is not (State.Queued or State.InProgress))
                return;
            state = State.InProgress;
            bool done;
            try {
                done = Transfer();
            } catch (JavaException e) {
                state = State.Failure;
                Finish(null, e.Throwable, () => Hook("onFailure"));
                return;
            }
            Hook("onProgress");
            Notify(OnProgress, Snapshot());
            if (!done) {
                stepPending = true;
                MainLooper.Post(Step);
                return;
            }
            Commit();
            state = State.Success;
            Finish(Snapshot(), null, () => Hook("onSuccess"));
        }

        // A virtual call of the task's own hook, which a managed subclass's override replaces.
        void Hook(string name) => Jvm.Invoke(this, null, name + ".()V", []);

        // Moves the next part of the work; true once all is done.
        protected abstract bool Transfer();

        protected abstract void Commit();

        public abstract JObject Snapshot();
    }

    public sealed class JUploadTask : JStorageTask
    {
        readonly StorageService service;
        readonly string path;
        readonly byte[] data;
        readonly JStorageMetadata? metadata;
        readonly MemoryStream received = new();

        public JUploadTask(StorageService service, string path, byte[] data, JStorageMetadata? metadata)
            : base(JClass.Find("com/google/firebase/storage/UploadTask"))
        {
            this.service = service;
            this.path = path;
            this.data = data;
            this.metadata = metadata;
        }

        JObject Reference => new JStorageReference(service.Bucket, path);

        protected override bool Transfer()
        {
            if (path.Split('/')[^1] == "")
                throw new JavaException("com/google/firebase/storage/StorageException", "The object name must not be empty: '" + path + "'");
            int offset = (int)received.Length;
            received.Write(data, offset, Math.Min(service.ChunkSize, data.Length - offset));
            return received.Length == data.Length;
        }

        protected override void Commit() => service.Store(path, received.ToArray(), metadata);

        public override JObject Snapshot() => new JSnapshot(Error, Reference);
    }

    // The storage service of one bucket, in memory: uploads arrive in chunks of ChunkSize bytes.
    public sealed class StorageService
    {
        readonly Dictionary<string, JStorageMetadata> objects = new();
        readonly Dictionary<string, long> generations = new();

        public StorageService(string bucket, int chunkSize)
        {
            Bucket = bucket;
            ChunkSize = chunkSize;
        }

        public string Bucket { get; }
        public int ChunkSize { get; }

        // Starts an upload and hands back the Java task, for Java.Lang.Object.GetObject<StorageTask>.
        public IntPtr PutBytes(string path, byte[] data, IJavaObject? metadata)
        {
            var task = new JUploadTask(this, path.TrimStart('/'), data, (JStorageMetadata?)Jvm.Get(metadata?.Handle ?? IntPtr.Zero));
            MainLooper.Post(task.Queue);
            return task.Handle;
        }

        // The stored object's metadata, for Java.Lang.Object.GetObject<StorageMetadata>; zero if none.
        public IntPtr GetMetadata(string path) => objects.TryGetValue(path.TrimStart('/'), out var stored) ? stored.Handle : IntPtr.Zero;

        internal void Store(string path, byte[] data, JStorageMetadata? given)
        {
            var stored = given?.Copy() ?? new JStorageMetadata();
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            // Generations count uploads per path from 1 in this stub; Cloud Storage assigns its
            // own large generation numbers instead.
            generations[path] = generations.GetValueOrDefault(path) + 1;
            stored.Bucket = Bucket;
            stored.Path = path;
            stored.Name = path.Split('/')[^1];
            stored.SizeBytes = data.Length;
            stored.Md5Hash = Convert.ToBase64String(MD5.HashData(data));
            stored.Generation = generations[path].ToString();
            stored.MetadataGeneration = "1";
            stored.CreationTimeMillis = stored.UpdatedTimeMillis = now;
            stored.Reference = new JStorageReference(Bucket, path);
            objects[path] = stored;
        }
    }
}
