// Uploads a text or a file with metadata built from the command line, follows the upload through
// its listeners (pausing on the first progress and resuming once paused) and prints the stored
// object's metadata. The host's part (storage service and main looper) is the stand-in in stubs/.
using Android.Gms.Tasks;
using Android.Runtime;
using Firebase.Storage;
using StandIn;

// Builds storage metadata from the command line (the content type, then each key=value as custom
// metadata), prints it, and uploads the given text or file through the storage service in 16-byte
// chunks. One Listener receives all five task callbacks. MainLooper.Loop runs the queued work and
// those callbacks, so the task's state is read only after it returns. Exit code 2 means too few
// arguments and 1 an unsuccessful upload; on success the stored metadata is read back by the same
// path and the exit code is 0.
if (args.Length < 3) {
    Console.Error.WriteLine ("usage: <path> <text | @file> <content-type> [key=value ...]");
    return 2;
}

var builder = new StorageMetadata.Builder ().SetContentType (args [2])!;
foreach (var pair in args.Skip (3)) {
    // Splits into at most two parts, so "a=b=c" sets key a to "b=c", and a bare "flag" sets flag
    // to an empty string.
    var parts = pair.Split ('=', 2);
    builder = builder.SetCustomMetadata (parts [0], parts.Length > 1 ? parts [1] : "")!;
}
var metadata = builder.Build ()!;
Console.WriteLine ("Built metadata:");
Print (metadata);

// A leading @ names a file, so "@notes.txt" uploads the bytes of notes.txt; any other text is
// uploaded as its UTF-8 bytes.
byte[] data = args [1].StartsWith ('@') ? File.ReadAllBytes (args [1] [1..]) : System.Text.Encoding.UTF8.GetBytes (args [1]);
var storage = new StorageService ("example.appspot.com", chunkSize: 16);
var task = Java.Lang.Object.GetObject<StorageTask> (storage.PutBytes (args [0], data, metadata), JniHandleOwnership.TransferLocalRef)!;
var listener = new Listener (task);
task.AddOnProgressListener (listener);
task.AddOnPausedListener (listener);
task.AddOnSuccessListener (listener);
task.AddOnFailureListener (listener);
task.AddOnCompleteListener (listener);

Console.WriteLine ($"Uploading {data.Length} bytes to '{args [0]}' in chunks of {storage.ChunkSize}:");
MainLooper.Loop ();

Console.WriteLine ($"Final state: complete={task.IsComplete} successful={task.IsSuccessful} canceled={task.IsCanceled}");
if (!task.IsSuccessful)
    return 1;
Console.WriteLine ("Stored metadata:");
Print (Java.Lang.Object.GetObject<StorageMetadata> (storage.GetMetadata (args [0]), JniHandleOwnership.TransferLocalRef)!);
return 0;

static void Print (StorageMetadata m)
{
    Console.WriteLine ($"  bucket={m.Bucket} name={m.Name} path={m.Path} reference={m.Reference}");
    Console.WriteLine ($"  size={m.SizeBytes} md5={m.Md5Hash} generation={m.Generation} metadataGeneration={m.MetadataGeneration}");
    Console.WriteLine ($"  created={m.CreationTimeMillis} updated={m.UpdatedTimeMillis}");
    Console.WriteLine ($"  contentType={m.ContentType} cacheControl={m.CacheControl} contentDisposition={m.ContentDisposition} contentEncoding={m.ContentEncoding} contentLanguage={m.ContentLanguage}");
    foreach (var key in m.CustomMetadataKeys!)
        Console.WriteLine ($"  custom {key}={m.GetCustomMetadata (key)}");
}

sealed class Listener (StorageTask task) : Java.Lang.Object, IOnProgressListener, IOnPausedListener,
    IOnSuccessListener, IOnFailureListener, IOnCompleteListener
{
    /// <summary>
    /// Counts OnProgress calls, one per stored chunk, so it is 1 only on the first call.
    /// </summary>
    int progress;

    public void OnProgress (Java.Lang.Object? snapshot)
    {
        Console.WriteLine ($"  progress: chunk {++progress} stored");
        // Pauses once, after the first chunk: with 40 bytes in chunks of 16, "pause" follows chunk
        // 1 of 3, and OnPaused then resumes, so the upload still finishes.
        if (progress == 1)
            Console.WriteLine ($"  pause -> {task.Pause ()}");
    }

    public void OnPaused (Java.Lang.Object? snapshot) => Console.WriteLine ($"  paused; resume -> {task.Resume ()}");

    public void OnSuccess (Java.Lang.Object? result)
        => Console.WriteLine ($"  success: {((StorageTask.SnapshotBase) result!).Storage}");

    public void OnFailure (Java.Lang.Exception e) => Console.WriteLine ($"  failure: {e.Message}");

    public void OnComplete (Android.Gms.Tasks.Task t) => Console.WriteLine ("  complete");
}
