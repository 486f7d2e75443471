/*
 * Holds the shared listener, executor and upload helpers for the storage task tests. Recorder
 * implements every listener interface, logs each callback's name in order and keeps the last value
 * or exception it was given. CountingExecutor runs each command on the calling thread and counts
 * the runs. Host owns the one StorageService all tests share and wraps the raw Java handles it
 * returns in managed objects.
 */
using Android.Gms.Tasks;
using Android.Runtime;
using Java.Lang;
using Java.Util.Concurrent;
using StandIn;

namespace Firebase.Storage.Tests;

// A caller's listener of every kind: Java calls it back through the stand-in runtime.
sealed class Recorder : Java.Lang.Object, IOnSuccessListener, IOnFailureListener, IOnCompleteListener,
    IOnProgressListener, IOnPausedListener, IOnCanceledListener
{
    public readonly List<string> Events = new ();
    public Java.Lang.Object? Value;
    public Java.Lang.Exception? Error;
    /// <summary>
    /// Invoked after the event has been logged, so a test can act on the task from inside a
    /// callback, for example by pausing it on the first progress event.
    /// </summary>
    public Action<string>? Then;

    void Add (string name)
    {
        Events.Add (name);
        Then?.Invoke (name);
    }

    public void OnSuccess (Java.Lang.Object? result) { Value = result; Add ("success"); }
    public void OnFailure (Java.Lang.Exception e) { Error = e; Add ("failure"); }
    public void OnComplete (Android.Gms.Tasks.Task task) => Add ("complete");
    public void OnProgress (Java.Lang.Object? snapshot) { Value = snapshot; Add ("progress"); }
    public void OnPaused (Java.Lang.Object? snapshot) { Value = snapshot; Add ("paused"); }
    public void OnCanceled () => Add ("canceled");
}

sealed class CountingExecutor : Java.Lang.Object, IExecutor
{
    public int Runs;

    public void Execute (IRunnable command)
    {
        Runs++;
        // The command runs synchronously, so the work finishes before Execute returns.
        command.Run ();
    }
}

static class Host
{
    public const string Bucket = "program-tests.appspot.com";
    /// <summary>
    /// The listener tests expect one progress event per 4 bytes of upload: "three chunks" is 12
    /// bytes and yields three progress events.
    /// </summary>
    public static readonly StorageService Storage = new (Bucket, chunkSize: 4);

    /// <summary>
    /// PutBytes returns a local JNI reference. TransferLocalRef hands ownership of that reference
    /// to the returned wrapper, so the caller must not release it again.
    /// </summary>
    public static StorageTask Upload (string path, string text, StorageMetadata? metadata = null)
        => Java.Lang.Object.GetObject<StorageTask> (Storage.PutBytes (path, System.Text.Encoding.UTF8.GetBytes (text), metadata), JniHandleOwnership.TransferLocalRef)!;

    /// <summary>
    /// Same as Upload, but the handle is wrapped as the requested StorageTask subtype.
    /// </summary>
    public static T Upload<T> (string path, string text) where T : StorageTask
        => Java.Lang.Object.GetObject<T> (Storage.PutBytes (path, System.Text.Encoding.UTF8.GetBytes (text), null), JniHandleOwnership.TransferLocalRef)!;

    /// <summary>
    /// The tests expect null here when nothing was stored at the path.
    /// </summary>
    public static StorageMetadata Stored (string path)
        => Java.Lang.Object.GetObject<StorageMetadata> (Storage.GetMetadata (path), JniHandleOwnership.TransferLocalRef)!;
}
