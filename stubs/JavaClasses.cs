// Stand-in for the Java libraries behind the binding (java.lang, the Play services Tasks library and
// the Firebase Storage library), written from the binding's calls: each class here is the Java
// class of that name, doing the work that the binding's calls ask of it.
namespace StandIn
{
    public static class JavaClasses
    {
        const string Task = "Lcom/google/android/gms/tasks/Task;";
        const string StorageTask = "Lcom/google/firebase/storage/StorageTask;";
        const string ProvideError = "Lcom/google/firebase/storage/StorageTask$ProvideError;";
        const string Builder = "Lcom/google/firebase/storage/StorageMetadata$Builder;";
        static bool loaded;

        internal static void EnsureLoaded()
        {
            if (loaded)
                return;
            loaded = true;

            // In this stub, toString of a plain object gives the slash-separated class name and
            // the handle in hex, whereas Java gives the dot-separated class name and the object's
            // hash code.
            JClass.Define("java/lang/Object", null).Method("toString", "()Ljava/lang/String;", (self, _) => new JString(self.ToJavaString()));
            JClass.Define("java/lang/String", "java/lang/Object");
            JClass.Define("java/lang/Class", "java/lang/Object");
            JClass.Define("java/util/HashSet", "java/lang/Object");
            JClass.Define("java/lang/Throwable", "java/lang/Object");
            JClass.Define("java/lang/Error", "java/lang/Throwable");
            foreach (var error in new[] { "NoSuchMethodError", "NoSuchFieldError", "NoClassDefFoundError" })
                JClass.Define("java/lang/" + error, "java/lang/Error");
            JClass.Define("java/lang/Exception", "java/lang/Throwable");
            JClass.Define("java/lang/RuntimeException", "java/lang/Exception");
            JClass.Define("java/lang/IllegalStateException", "java/lang/RuntimeException");
            JClass.Define("java/lang/NullPointerException", "java/lang/RuntimeException");
            JClass.Define("com/google/android/gms/tasks/RuntimeExecutionException", "java/lang/RuntimeException");
            JClass.Define("com/google/firebase/storage/StorageException", "java/lang/Exception");
            JClass.Define("android/app/Activity", "java/lang/Object");
            JClass.Define("standin/Runnable", "java/lang/Object", "java/lang/Runnable")
                .Method("run", "()V", (self, _) => { ((JRunnable)self).Run(); return null; });

            DefineMetadata();
            DefineTasks();
        }

        static void DefineMetadata()
        {
            JClass.Define("com/google/firebase/storage/StorageReference", "java/lang/Object");

            var metadata = JClass.Define("com/google/firebase/storage/StorageMetadata", "java/lang/Object");
            ContentGetters(metadata, self => (JStorageMetadata)self);
            Getter(metadata, "getBucket", m => m.Bucket);
            Getter(metadata, "getName", m => m.Name);
            Getter(metadata, "getPath", m => m.Path);
            Getter(metadata, "getGeneration", m => m.Generation);
            Getter(metadata, "getMetadataGeneration", m => m.MetadataGeneration);
            Getter(metadata, "getMd5Hash", m => m.Md5Hash);
            metadata
                .Method("getSizeBytes", "()J", (self, _) => ((JStorageMetadata)self).SizeBytes)
                .Method("getCreationTimeMillis", "()J", (self, _) => ((JStorageMetadata)self).CreationTimeMillis)
                .Method("getUpdatedTimeMillis", "()J", (self, _) => ((JStorageMetadata)self).UpdatedTimeMillis)
                .Method("getReference", "()Lcom/google/firebase/storage/StorageReference;", (self, _) => ((JStorageMetadata)self).Reference)
                .Method("getCustomMetadataKeys", "()Ljava/util/Set;",
                    (self, _) => new JSet(((JStorageMetadata)self).Custom.Keys.Select(key => new JString(key))))
                .Method("getCustomMetadata", "(Ljava/lang/String;)Ljava/lang/String;",
                    (self, args) => Text(args[0] is JString key ? ((JStorageMetadata)self).Custom.GetValueOrDefault(key.Value) : null));

            var builder = JClass.Define("com/google/firebase/storage/StorageMetadata$Builder", "java/lang/Object")
                .Allocates(() => new JBuilder())
                .Method("<init>", "()V", (self, _) => ((JBuilder)self).Metadata = new())
                .Method("build", "()Lcom/google/firebase/storage/StorageMetadata;", (self, _) => ((JBuilder)self).Metadata.Copy());
            ContentGetters(builder, self => ((JBuilder)self).Metadata);
            Setter(builder, "setCacheControl", (m, value) => m.CacheControl = value);
            Setter(builder, "setContentDisposition", (m, value) => m.ContentDisposition = value);
            Setter(builder, "setContentEncoding", (m, value) => m.ContentEncoding = value);
            Setter(builder, "setContentLanguage", (m, value) => m.ContentLanguage = value);
            Setter(builder, "setContentType", (m, value) => m.ContentType = value);
            builder.Method("setCustomMetadata", "(Ljava/lang/String;Ljava/lang/String;)" + Builder, (self, args) => {
                ((JBuilder)self).Metadata.Custom[((JString)NotNull(args[0], "key")).Value] = (args[1] as JString)?.Value;
                return self;
            });
        }

        static void ContentGetters(JClass type, Func<JObject, JStorageMetadata> metadata)
        {
            Getter(type, "getCacheControl", m => m.CacheControl, metadata);
            Getter(type, "getContentDisposition", m => m.ContentDisposition, metadata);
            Getter(type, "getContentEncoding", m => m.ContentEncoding, metadata);
            Getter(type, "getContentLanguage", m => m.ContentLanguage, metadata);
            Getter(type, "getContentType", m => m.ContentType, metadata);
        }

        static void Getter(JClass type, string name, Func<JStorageMetadata, string?> get, Func<JObject, JStorageMetadata>? metadata = null)
            => type.Method(name, "()Ljava/lang/String;", (self, _) => Text(get(metadata?.Invoke(self) ?? (JStorageMetadata)self)));

        static void Setter(JClass type, string name, Action<JStorageMetadata, string?> set)
            => type.Method(name, "(Ljava/lang/String;)" + Builder, (self, args) => {
                set(((JBuilder)self).Metadata, (args[0] as JString)?.Value);
                return self;
            });

        static void DefineTasks()
        {
            var task = JClass.Define("com/google/android/gms/tasks/Task", "java/lang/Object")
                .Method("isComplete", "()Z", (self, _) => ((JTask)self).IsComplete)
                .Method("isSuccessful", "()Z", (self, _) => ((JTask)self).IsSuccessful)
                .Method("getException", "()Ljava/lang/Exception;", (self, _) => ((JTask)self).Error)
                .Method("getResult", "()Ljava/lang/Object;", (self, _) => ((JTask)self).GetResult(null))
                .Method("getResult", "(Ljava/lang/Class;)Ljava/lang/Object;", (self, args) => ((JTask)self).GetResult(args[0]));
            Listeners(task, "addOnSuccessListener", "com/google/android/gms/tasks/OnSuccessListener", JTask.OnSuccess, Task);
            Listeners(task, "addOnFailureListener", "com/google/android/gms/tasks/OnFailureListener", JTask.OnFailure, Task);
            foreach (var executor in new[] { "", "Ljava/util/concurrent/Executor;" }) {
                bool withExecutor = executor != "";
                JObject? Executor(JObject?[] args) => withExecutor ? NotNull(args[0], "executor") : null;
                task.Method("continueWith", "(" + executor + "Lcom/google/android/gms/tasks/Continuation;)" + Task,
                        (self, args) => ((JTask)self).ContinueWith(Executor(args), NotNull(args[^1], "continuation"), false))
                    .Method("continueWithTask", "(" + executor + "Lcom/google/android/gms/tasks/Continuation;)" + Task,
                        (self, args) => ((JTask)self).ContinueWith(Executor(args), NotNull(args[^1], "continuation"), true))
                    .Method("onSuccessTask", "(" + executor + "Lcom/google/android/gms/tasks/SuccessContinuation;)" + Task,
                        (self, args) => ((JTask)self).OnSuccessTask(Executor(args), NotNull(args[^1], "continuation")));
            }

            JClass.Define("com/google/firebase/storage/CancellableTask", "com/google/android/gms/tasks/Task");
            JClass.Define("com/google/firebase/storage/ControllableTask", "com/google/firebase/storage/CancellableTask");
            var storage = JClass.Define("com/google/firebase/storage/StorageTask", "com/google/firebase/storage/ControllableTask")
                .Method("isCanceled", "()Z", (self, _) => ((JStorageTask)self).IsCanceled)
                .Method("isInProgress", "()Z", (self, _) => ((JStorageTask)self).IsInProgress)
                .Method("isPaused", "()Z", (self, _) => ((JStorageTask)self).IsPaused)
                .Method("pause", "()Z", (self, _) => ((JStorageTask)self).Pause())
                .Method("resume", "()Z", (self, _) => ((JStorageTask)self).Resume())
                .Method("cancel", "()Z", (self, _) => ((JStorageTask)self).Cancel())
                .Method("getResult", "()" + ProvideError, (self, _) => ((JTask)self).GetResult(null), "Ljava/lang/Object;")
                .Method("getResult", "(Ljava/lang/Class;)" + ProvideError, (self, args) => ((JTask)self).GetResult(args[0]), "Ljava/lang/Object;")
                .Method("getSnapshot", "()" + ProvideError, (self, _) => ((JStorageTask)self).Snapshot())
                .Field("syncObject", "Ljava/lang/Object;", new JField(self => ((JStorageTask)self).SyncObject, (self, value) => ((JStorageTask)self).SyncObject = value));
            // The state hooks: the Java implementation does nothing; a subclass overrides them.
            foreach (var hook in new[] { "onQueued", "onProgress", "onPaused", "onSuccess", "onFailure", "onCanceled" })
                storage.Method(hook, "()V", (_, _) => null);
            Listeners(storage, "addOnSuccessListener", "com/google/android/gms/tasks/OnSuccessListener", JTask.OnSuccess, StorageTask, Task);
            Listeners(storage, "addOnFailureListener", "com/google/android/gms/tasks/OnFailureListener", JTask.OnFailure, StorageTask, Task);
            Listeners(storage, "addOnCompleteListener", "com/google/android/gms/tasks/OnCompleteListener", JTask.OnComplete, StorageTask, Task);
            Listeners(storage, "addOnProgressListener", "com/google/firebase/storage/OnProgressListener", JStorageTask.OnProgress,
                StorageTask, "Lcom/google/firebase/storage/CancellableTask;");
            Listeners(storage, "addOnPausedListener", "com/google/firebase/storage/OnPausedListener", JStorageTask.OnPaused,
                StorageTask, "Lcom/google/firebase/storage/ControllableTask;");
            foreach (var (name, type, callback) in new[] {
                ("removeOnCanceledListener", "com/google/android/gms/tasks/OnCanceledListener", JStorageTask.OnCanceled),
                ("removeOnCompleteListener", "com/google/android/gms/tasks/OnCompleteListener", JTask.OnComplete),
                ("removeOnFailureListener", "com/google/android/gms/tasks/OnFailureListener", JTask.OnFailure),
                ("removeOnPausedListener", "com/google/firebase/storage/OnPausedListener", JStorageTask.OnPaused),
                ("removeOnProgressListener", "com/google/firebase/storage/OnProgressListener", JStorageTask.OnProgress),
                ("removeOnSuccessListener", "com/google/android/gms/tasks/OnSuccessListener", JTask.OnSuccess) })
                storage.Method(name, "(L" + type + ";)" + StorageTask, (self, args) => ((JTask)self).RemoveListener(callback, NotNull(args[0], "listener")));

            JClass.Define("com/google/firebase/storage/UploadTask", "com/google/firebase/storage/StorageTask");
            JClass.Define("com/google/firebase/storage/StorageTask$SnapshotBase", "java/lang/Object")
                .Method("getError", "()Ljava/lang/Exception;", (self, _) => ((JSnapshot)self).Error)
                .Method("getStorage", "()Lcom/google/firebase/storage/StorageReference;", (self, _) => ((JSnapshot)self).Storage);
            JClass.Define("com/google/firebase/storage/UploadTask$TaskSnapshot", "com/google/firebase/storage/StorageTask$SnapshotBase");
        }

        // The three forms of an add…Listener method: plain, with an Activity, with an Executor.
        static void Listeners(JClass type, string name, string listenerType, string callback, string returns, params string[] bridgeReturns)
        {
            string listener = "L" + listenerType + ";";
            type.Method(name, "(" + listener + ")" + returns,
                    (self, args) => ((JTask)self).AddListener(callback, NotNull(args[0], "listener"), null), bridgeReturns)
                .Method(name, "(Landroid/app/Activity;" + listener + ")" + returns, (self, args) => {
                    // In this stub, the Activity is only checked for null and the listener is
                    // added as an ordinary one. Firebase instead ties an Activity-scoped listener
                    // to that Activity and removes it when the Activity stops.
                    NotNull(args[0], "activity");
                    return ((JTask)self).AddListener(callback, NotNull(args[1], "listener"), null);
                }, bridgeReturns)
                .Method(name, "(Ljava/util/concurrent/Executor;" + listener + ")" + returns,
                    (self, args) => ((JTask)self).AddListener(callback, NotNull(args[1], "listener"), NotNull(args[0], "executor")), bridgeReturns);
        }

        internal static JObject NotNull(JObject? value, string what)
            => value ?? throw new JavaException("java/lang/NullPointerException", what + " must not be null");

        internal static JString? Text(string? value) => value == null ? null : new JString(value);
    }

    public sealed class JRunnable : JObject
    {
        readonly Action run;

        public JRunnable(Action run) : base(JClass.Find("standin/Runnable")) => this.run = run;

        public void Run() => run();
    }

    public sealed class JStorageMetadata : JObject
    {
        public JStorageMetadata() : base(JClass.Find("com/google/firebase/storage/StorageMetadata")) { }

        public string? Bucket, Name, Path, Generation, MetadataGeneration, Md5Hash;
        public string? CacheControl, ContentDisposition, ContentEncoding, ContentLanguage, ContentType;
        public long SizeBytes, CreationTimeMillis, UpdatedTimeMillis;
        public Dictionary<string, string?> Custom = new();
        public JObject? Reference;

        public JStorageMetadata Copy()
        {
            return new JStorageMetadata {
                Bucket = Bucket, Name = Name, Path = Path, Generation = Generation, MetadataGeneration = MetadataGeneration,
                Md5Hash = Md5Hash, CacheControl = CacheControl, ContentDisposition = ContentDisposition,
                ContentEncoding = ContentEncoding, ContentLanguage = ContentLanguage, ContentType = ContentType,
                SizeBytes = SizeBytes, CreationTimeMillis = CreationTimeMillis, UpdatedTimeMillis = UpdatedTimeMillis,
                Custom = new Dictionary<string, string?>(Custom), Reference = Reference,
            };
        }
    }

    public sealed class JBuilder : JObject
    {
        public JBuilder() : base(JClass.Find("com/google/firebase/storage/StorageMetadata$Builder")) { }

        // Set by the constructor.
        public JStorageMetadata Metadata { get; set; } = null!;
    }

    public sealed class JStorageReference : JObject
    {
        readonly string url;

        public JStorageReference(string bucket, string path) : base(JClass.Find("com/google/firebase/storage/StorageReference"))
            => url = "gs://" + bucket + "/" + path;

        public override string ToJavaString() => url;
    }

    public sealed class JSnapshot : JObject
    {
        public JSnapshot(JObject? error, JObject storage) : base(JClass.Find("com/google/firebase/storage/UploadTask$TaskSnapshot"))
        {
            Error = error;
            Storage = storage;
        }

        public JObject? Error { get; }
        public JObject Storage { get; }
    }
}
