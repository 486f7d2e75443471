/*
 * Starts uploads through Host and checks what StorageTask reports as they run. Each test attaches
 * listeners, continuations or control calls and then calls MainLooper.Loop. State read before Loop
 * is expected to be in progress, and state read after it is expected to be final. Recorder logs
 * give the order of events, CountingExecutor counts dispatches and Host.Stored shows what actually
 * reached the bucket. Failures are produced by uploading to "notes/", whose object name is empty.
 */
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Gms.Tasks;
using StandIn;
using Xunit;
using GmsTask = Android.Gms.Tasks.Task;

namespace Firebase.Storage.Tests;

public class StorageTaskTests
{
    /// <summary>
    /// Passed to GetResult, which in the failure tests rethrows the task's own exception. Result
    /// instead throws a different, wrapping Throwable.
    /// </summary>
    static readonly Java.Lang.Class StorageException = Java.Lang.Class.ForName ("com.google.firebase.storage.StorageException");

    /// <summary>
    /// Attaches one Recorder for each named kind. Any other name, "complete" included, falls
    /// through to the complete listener. The cast gives the switch arms a common type, since the
    /// returned values are discarded.
    /// </summary>
    static void Listen (StorageTask task, Recorder listener, params string[] kinds)
    {
        foreach (var kind in kinds)
            _ = kind switch {
                "progress" => task.AddOnProgressListener (listener),
                "paused" => task.AddOnPausedListener (listener),
                "success" => task.AddOnSuccessListener (listener),
                "failure" => task.AddOnFailureListener (listener),
                _ => (Java.Lang.Object) task.AddOnCompleteListener (listener),
            };
    }

    [Fact]
    public void StoredObjectMetadataIsReadThroughEveryGetter ()
    {
        var given = new StorageMetadata.Builder ().SetContentType ("text/plain")!.SetCacheControl ("max-age=60")!
            .SetContentDisposition ("inline")!.SetContentEncoding ("identity")!.SetContentLanguage ("en")!
            .SetCustomMetadata ("author", "ada")!.Build ();
        Host.Upload ("notes/read.txt", "hello storage", given);
        // Runs the upload to its end before the metadata is read back.
        MainLooper.Loop ();

        var stored = Host.Stored ("notes/read.txt");
        // Name is the last path segment and Path is the full path. SizeBytes 13 is the UTF-8
        // length of "hello storage".
        Assert.Equal ((Host.Bucket, "read.txt", "notes/read.txt", 13L), (stored.Bucket, stored.Name, stored.Path, stored.SizeBytes));
        // Md5Hash is the Base64 text of the MD5 digest of the uploaded bytes, not hex.
        Assert.Equal (Convert.ToBase64String (MD5.HashData (Encoding.UTF8.GetBytes ("hello storage"))), stored.Md5Hash);
        // A first write gives both generations the string "1".
        Assert.Equal ("1", stored.MetadataGeneration);
        Assert.Equal ("1", stored.Generation);
        Assert.True (stored.CreationTimeMillis > 0 && stored.UpdatedTimeMillis >= stored.CreationTimeMillis);
        Assert.Equal (("text/plain", "max-age=60", "inline", "identity", "en"),
            (stored.ContentType, stored.CacheControl, stored.ContentDisposition, stored.ContentEncoding, stored.ContentLanguage));
        Assert.Equal (new[] { "author" }, stored.CustomMetadataKeys);
        Assert.Equal ("ada", stored.GetCustomMetadata ("author"));
        Assert.Equal ("gs://" + Host.Bucket + "/notes/read.txt", stored.Reference!.ToString ());
    }

    [Fact]
    public void FollowingAnUploadShowsItsStateResultAndSnapshot ()
    {
        var task = Host.Upload ("notes/follow.txt", "followed");
        // Before Loop runs, a fresh upload is in progress and not paused.
        Assert.Equal ((false, false, true, false), (task.IsComplete, task.IsSuccessful, task.IsInProgress, task.IsPaused));

        MainLooper.Loop ();

        Assert.Equal ((true, true, false, false, false), (task.IsComplete, task.IsSuccessful, task.IsCanceled, task.IsInProgress, task.IsPaused));
        Assert.Null (task.Exception);
        // On success the result is a snapshot whose Error is null and whose Storage names the
        // uploaded path.
        var result = Assert.IsAssignableFrom<StorageTask.SnapshotBase> (task.Result);
        Assert.Null (result.Error);
        Assert.Equal ("gs://" + Host.Bucket + "/notes/follow.txt", result.Storage.ToString ());
        Assert.IsAssignableFrom<StorageTask.SnapshotBase> (task.Snapshot);
        // On success, GetResult returns a snapshot just as Result does.
        Assert.IsAssignableFrom<StorageTask.SnapshotBase> (task.GetResult (StorageException));
    }

    [Fact]
    public void PausedUploadWaitsUntilResumed ()
    {
        var task = Host.Upload ("notes/control.txt", "paused and resumed");

        // Pause answers true while the task runs. After Loop the task is still paused and not
        // complete, so a paused upload does not advance.
        Assert.True (task.Pause ());
        MainLooper.Loop ();
        Assert.Equal ((true, false, false), (task.IsPaused, task.IsInProgress, task.IsComplete));

        Assert.True (task.Resume ());
        MainLooper.Loop ();
        Assert.True (task.IsSuccessful);
        // 18 is the byte length of "paused and resumed", so the whole text was stored after
        // resuming.
        Assert.Equal (18, Host.Stored ("notes/control.txt").SizeBytes);
    }

    [Fact]
    public void ControlAnswersFalseWhereTheStateDoesNotAllowIt ()
    {
        var task = Host.Upload ("notes/answers.txt", "answers");
        // Resume on a running task and a second Pause on a paused task both answer false, because
        // neither changes the state.
        Assert.False (task.Resume ());
        Assert.True (task.Pause ());
        Assert.False (task.Pause ());
        Assert.True (task.Resume ());
        MainLooper.Loop ();

        // Once the task is complete, every control call answers false and success stands.
        Assert.Equal ((false, false, false), (task.Pause (), task.Resume (), task.Cancel ()));
        Assert.True (task.IsSuccessful);
    }

    [Fact]
    public void EveryListenerFormIsCalledAsTheUploadGoesOn ()
    {
        var task = Host.Upload ("notes/listen.txt", "three chunks");
        var plain = new Recorder ();
        var scoped = new Recorder ();
        var executed = new Recorder ();
        var executor = new CountingExecutor ();
        var activity = new Activity ();
        // Pausing on the first progress event and resuming on paused puts one paused event after
        // that progress. Because all three recorders watch the same task, all three logs must
        // match.
        plain.Then = e => {
            if (e == "progress" && plain.Events.Count == 1)
                task.Pause ();
            if (e == "paused")
                task.Resume ();
        };
        // The same five kinds are added once without a scope and once scoped to an activity. Every
        // Add must return the task itself.
        foreach (var (scope, listener) in new (Activity?, Recorder)[] { (null, plain), (activity, scoped) }) {
            Assert.Same (task, scope == null ? task.AddOnProgressListener (listener) : task.AddOnProgressListener (scope, listener));
            Assert.Same (task, scope == null ? task.AddOnPausedListener (listener) : task.AddOnPausedListener (scope, listener));
            Assert.Same (task, scope == null ? task.AddOnSuccessListener (listener) : task.AddOnSuccessListener (scope, listener));
            Assert.Same (task, scope == null ? task.AddOnFailureListener (listener) : task.AddOnFailureListener (scope, listener));
            Assert.Same (task, scope == null ? task.AddOnCompleteListener (listener) : task.AddOnCompleteListener (scope, listener));
        }
        // These listeners are dispatched through CountingExecutor, with one Execute call per
        // event.
        Assert.Same (task, task.AddOnProgressListener (executor, executed));
        Assert.Same (task, task.AddOnPausedListener (executor, executed));
        Assert.Same (task, task.AddOnSuccessListener (executor, executed));
        Assert.Same (task, task.AddOnFailureListener (executor, executed));
        Assert.Same (task, task.AddOnCompleteListener (executor, executed));

        MainLooper.Loop ();

        var expected = new[] { "progress", "paused", "progress", "progress", "success", "complete" };
        Assert.Equal (expected, plain.Events);
        Assert.Equal (expected, scoped.Events);
        Assert.Equal (expected, executed.Events);
        // Six runs match the six entries in expected. The failure listener is never called.
        Assert.Equal (6, executor.Runs);
        Assert.IsAssignableFrom<StorageTask.SnapshotBase> (plain.Value);
    }

    [Fact]
    public void RemovedListenersAreNoLongerCalled ()
    {
        var task = Host.Upload ("notes/removed.txt", "removed");
        var kept = new Recorder ();
        var removed = new Recorder ();
        Listen (task, kept, "progress", "success", "complete");
        Listen (task, removed, "progress", "paused", "success", "failure", "complete");

        // The canceled listener was never added, yet removing it still returns the task.
        Assert.Same (task, task.RemoveOnProgressListener (removed).RemoveOnPausedListener (removed).RemoveOnSuccessListener (removed)
            .RemoveOnFailureListener (removed).RemoveOnCompleteListener (removed).RemoveOnCanceledListener (removed));
        task.Pause ();
        task.Resume ();
        MainLooper.Loop ();

        Assert.Empty (removed.Events);
        // 7 bytes in 4-byte chunks give two progress events. kept has no paused listener, so the
        // pause adds nothing to its log.
        Assert.Equal (new[] { "progress", "progress", "success", "complete" }, kept.Events);
    }

    [Fact]
    public void ListenersAddedAfterTheEndAreCalledWithTheOutcome ()
    {
        var succeeded = Host.Upload ("notes/late.txt", "late");
        var failed = Host.Upload ("notes/", "no name");
        // Both uploads end before any listener is added.
        MainLooper.Loop ();
        var late = new Recorder ();
        var lateFailure = new Recorder ();

        Listen (succeeded, late, "success", "failure", "complete", "progress");
        Listen (failed, lateFailure, "success", "failure", "complete");
        MainLooper.Loop ();

        // Late success and complete listeners still fire with the outcome. The late progress
        // listener gets nothing.
        Assert.Equal (new[] { "success", "complete" }, late.Events);
        Assert.Equal (new[] { "failure", "complete" }, lateFailure.Events);
        // The late failure listener receives the very exception object the task holds.
        Assert.Same (failed.Exception, lateFailure.Error);
    }

    [Fact]
    public void UploadToAnEmptyObjectNameFails ()
    {
        // The path ends in "/", which leaves the object name empty, so the upload fails.
        var task = Host.Upload ("notes/", "nowhere");
        var listener = new Recorder ();
        Listen (task, listener, "failure", "complete");
        MainLooper.Loop ();

        Assert.Equal ((true, false, false), (task.IsComplete, task.IsSuccessful, task.IsCanceled));
        Assert.Contains ("name must not be empty", task.Exception.Message);
        Assert.Equal (new[] { "failure", "complete" }, listener.Events);
        Assert.Same (task.Exception, ((StorageTask.SnapshotBase) task.Snapshot).Error);
        // GetResult rethrows the task's exception itself. Result throws a different Throwable
        // whose message prefixes the original message with the exception's class name.
        Assert.Same (task.Exception, Assert.ThrowsAny<Java.Lang.Throwable> (() => task.GetResult (StorageException)));
        var wrapped = Assert.ThrowsAny<Java.Lang.Throwable> (() => task.Result);
        Assert.NotSame (task.Exception, wrapped);
        Assert.Equal ("com.google.firebase.storage.StorageException: " + task.Exception.Message, wrapped.Message);
        // Nothing is stored for the failed path.
        Assert.Null (Host.Stored ("notes/"));
    }

    [Fact]
    public void CancelFailsTheTaskWithAStorageException ()
    {
        var task = Host.Upload ("notes/canceled.txt", "canceled before the end");
        var listener = new Recorder ();
        Listen (task, listener, "progress", "success", "failure", "complete");
        // Cancelling inside the first progress callback stops a 23-byte upload after one progress
        // event. The cancellation is then reported to failure and complete listeners.
        listener.Then = e => {
            if (e == "progress")
                Assert.True (task.Cancel ());
        };
        MainLooper.Loop ();

        // A cancelled task counts as complete and cancelled but not successful.
        Assert.Equal ((true, true, false), (task.IsComplete, task.IsCanceled, task.IsSuccessful));
        Assert.Equal (new[] { "progress", "failure", "complete" }, listener.Events);
        // The listener, the snapshot and GetResult all see one shared exception.
        Assert.Same (task.Exception, listener.Error);
        Assert.Same (task.Exception, ((StorageTask.SnapshotBase) task.Snapshot).Error);
        Assert.Same (task.Exception, Assert.ThrowsAny<Java.Lang.Throwable> (() => task.GetResult (StorageException)));
        // Nothing is stored for a cancelled upload.
        Assert.Null (Host.Stored ("notes/canceled.txt"));
    }

    [Fact]
    public void ResultBeforeTheEndIsRefused ()
    {
        var task = Host.Upload ("notes/early.txt", "early");

        // Reading the result of a running task throws instead of blocking.
        Assert.Contains ("not yet complete", Assert.ThrowsAny<Java.Lang.Throwable> (() => task.Result).Message);
        Assert.Contains ("not yet complete", Assert.ThrowsAny<Java.Lang.Throwable> (() => task.GetResult (StorageException)).Message);
        // Drains this upload so its queued work cannot run during a later test on the shared
        // looper.
        MainLooper.Loop ();
    }

    [Fact]
    public void NullListenerActivityOrExecutorIsRefused ()
    {
        var task = Host.Upload ("notes/null.txt", "null");
        var listener = new Recorder ();

        // Each null argument is refused with a Java exception whose message names that argument.
        Assert.Contains ("listener", Assert.ThrowsAny<Java.Lang.Throwable> (() => task.AddOnSuccessListener ((IOnSuccessListener) null!)).Message);
        Assert.Contains ("listener", Assert.ThrowsAny<Java.Lang.Throwable> (() => task.RemoveOnProgressListener (null!)).Message);
        Assert.Contains ("activity", Assert.ThrowsAny<Java.Lang.Throwable> (() => task.AddOnPausedListener ((Activity) null!, listener)).Message);
        Assert.Contains ("executor", Assert.ThrowsAny<Java.Lang.Throwable> (() => task.AddOnCompleteListener ((Java.Util.Concurrent.IExecutor) null!, listener)).Message);
        MainLooper.Loop ();
    }

    /// <summary>
    /// Adapts a C# lambda to the Java continuation interface, so each test can write the body
    /// inline.
    /// </summary>
    sealed class Continuation (Func<GmsTask, Java.Lang.Object?> then) : Java.Lang.Object, IContinuation
    {
        public Java.Lang.Object? Then (GmsTask task) => then (task);
    }

    /// <summary>
    /// Same adapter for ISuccessContinuation, whose body returns the task to follow.
    /// </summary>
    sealed class SuccessContinuation (Func<Java.Lang.Object?, GmsTask> then) : Java.Lang.Object, ISuccessContinuation
    {
        public GmsTask Then (Java.Lang.Object? result) => then (result);
    }

    [Fact]
    public void ChainedWorkRunsOnTheOutcome ()
    {
        var first = Host.Upload ("notes/chain-1.txt", "first");
        var executor = new CountingExecutor ();
        StorageTask? second = null;
        // ContinueWith completes with the lambda's return value. ContinueWithTask and
        // OnSuccessTask complete with the outcome of the task their lambda returns.
        var seen = first.ContinueWith (new Continuation (t => t.Result));
        var seenThroughExecutor = first.ContinueWith (executor, new Continuation (t => t.Result));
        var chained = first.ContinueWithTask (new Continuation (t => second = Host.Upload ("notes/chain-2.txt", "second")));
        // Returning the antecedent itself makes the new task mirror it.
        var chainedThroughExecutor = first.ContinueWithTask (executor, new Continuation (t => t));
        var onSuccess = first.OnSuccessTask (new SuccessContinuation (r => Host.Upload ("notes/chain-3.txt", "third")));
        var onSuccessThroughExecutor = first.OnSuccessTask (executor, new SuccessContinuation (r => first));

        MainLooper.Loop ();

        foreach (var task in new[] { seen, seenThroughExecutor, chained, chainedThroughExecutor, onSuccess, onSuccessThroughExecutor })
            Assert.Equal ((true, true), (task.IsComplete, task.IsSuccessful));
        Assert.Same (first.Result, seen.Result);
        // chained takes its result from the second upload, which is started inside the lambda and
        // is also run by Loop.
        Assert.Same (second!.Result, chained.Result);
        Assert.Equal ("gs://" + Host.Bucket + "/notes/chain-3.txt", ((StorageTask.SnapshotBase) onSuccess.Result!).Storage.ToString ());
        // Three of the six continuations use the executor, and each is dispatched once.
        Assert.Equal (3, executor.Runs);
    }

    [Fact]
    public void ContinuationThatThrowsFailsTheNewTask ()
    {
        var task = Host.Upload ("notes/throws.txt", "throws");
        // An exception thrown in a continuation fails only the new task, and its message is
        // carried into that task's exception. A ContinueWithTask lambda that returns null fails
        // the same way.
        var failed = task.ContinueWith (new Continuation (t => throw new InvalidOperationException ("boom")));
        var failedTask = task.ContinueWithTask (new Continuation (t => throw new InvalidOperationException ("bang")));
        var nullTask = task.ContinueWithTask (new Continuation (t => null));
        MainLooper.Loop ();

        Assert.Equal ((true, false), (failed.IsComplete, failed.IsSuccessful));
        Assert.Contains ("boom", failed.Exception!.Message);
        Assert.Contains ("bang", failedTask.Exception!.Message);
        Assert.Contains ("returned null", nullTask.Exception!.Message);
    }

    [Fact]
    public void OnSuccessTaskAfterAFailureFailsWithTheSameException ()
    {
        var task = Host.Upload ("notes/", "fails");
        bool called = false;
        // The antecedent fails, so OnSuccessTask never calls the lambda and completes next with
        // the antecedent's own exception object.
        var next = task.OnSuccessTask (new SuccessContinuation (r => { called = true; return task; }));
        MainLooper.Loop ();

        Assert.False (called);
        Assert.Equal ((true, false), (next.IsComplete, next.IsSuccessful));
        Assert.Same (task.Exception, next.Exception);
    }
}
